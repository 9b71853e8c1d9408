/*
 * Int-backed instance numbers 0 to 5 naming the parts of the motor object.
 */
namespace Configurator.Core.Protocol.Objects.Motor
{
    public enum MotorObjectInstance : int
    {
        Class = 0,
        Motor = 1,
        Stepper = 2,
        StepperMonitor = 3,
        BldcMonitor = 4,
        BldcSpeedPid = 5,
    }
}
