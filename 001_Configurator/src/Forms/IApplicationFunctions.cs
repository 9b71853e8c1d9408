namespace Configurator.Forms;

public interface IApplicationFunctions {
    PumpFeatures PumpFeatures { get; }

	public void StatusMessage (StatusType type, string message);

	public void ResetToFactoryDefaults ();
}

public enum StatusType {
    Info,
	Error
}

/// <summary>
/// All fields are readonly and no constructor is shown, so a default instance reports every feature
/// as false.
/// </summary>
public readonly struct PumpFeatures {
    public readonly bool Bldc;
    public readonly bool Stepper;
    public readonly bool Analog;
    public readonly bool Network;
}
