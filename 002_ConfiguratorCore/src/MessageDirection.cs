/*
 * Marks whether a logged message was sent or received.
 */
namespace Configurator.Core
{
    public enum MessageDirection
    {
        Sent,
        Received
    }
}
