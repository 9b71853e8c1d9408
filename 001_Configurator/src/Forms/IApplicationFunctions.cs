using Configurator.Core.Protocol.Objects.Device;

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
/// All fields are readonly and set from the pump type, so a default instance, like one made for
/// PumpType.Unknown, reports every feature as false.
/// </summary>
public readonly struct PumpFeatures {
    public readonly bool Bldc;
    public readonly bool Stepper;
    public readonly bool Analog;
    public readonly bool Network;

    public PumpFeatures (PumpType pumpType) {
        var name = pumpType.ToString ();
        Bldc = name.StartsWith ("Bldc");
        Stepper = name.StartsWith ("Stepper");
        Analog = name.Contains ("Analog");
        Network = name.Contains ("Network");
    }
}
