/*
 * Declares the UI surface handed to device components in Initialise: LED message counters, status
 * text, connected state, statistics, a received-data notice and access to speed and voltage
 * monitors.
 */
using Configurator.Core;

namespace Configurator.Forms;

public interface IApplicationUi
{
	void UpdateLed(int messagesSent, int messagesReceived);
	void SetStatus(StatusType type, string message);
	void SetGuiStateConnected(bool connected);

    BldcEncoderSpeed BldcEncoderSpeed { get; }
    StepperEncoderSpeed StepperEncoderSpeed { get; }
    BusVoltageMonitor BusVoltageMonitor { get; }
    void UpdateStatistics(CommunicationStatistics statistics);
	void ReceivedData();
}
