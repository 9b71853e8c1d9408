using Configurator.Core;
using Configurator.Core.Protocol.Objects;
using Configurator.Forms;

namespace Configurator.Components;

/// <summary>
/// A device component, it will receive commands from the form to deal with the main UI
/// It will have a function to initialise (this is called from the Form)
/// it will register it's protocol objects in the registry
/// it will receive data from the device (via subscriptions)
/// it will receive connection lost
/// it will receive connected notification
/// it will receive events from tick timer, such as "update"
/// it will send data to the device using the messager
/// All state needs to be handled by the component (eg inflight requests)
/// it will be able to send messages to other components by sending them messages, but preferably not.
/// </summary>
public interface IDeviceComponent {
	/// <summary>
	/// Called from the form before any other member, so registry, sender, application and UI are
	/// set before the component registers objects or sends data.
	/// </summary>
	public void Initialise (
		IProtocolObjectRegistry registry,
		IProtocolMessageSender messageSender,
		IApplicationFunctions application,
		IApplicationUi ui)
		;

	/// <summary>
	/// Called with false on connection loss and true on connect; any in-flight request state
	/// belongs to the component and must be handled here.
	/// </summary>
	public void ConnectionChanged (bool connected);

	/// <summary>
	/// Driven by the periodic timer with no arguments, so any elapsed-time or retry counting is the
	/// component's own state.
	/// </summary>
	public void Tick ();
}
