namespace Configurator.Core.Protocol.Objects
{
    /// <summary>
    /// Observer for the specified protocol objects.
    /// </summary>
    public interface IProtocolObjectObserver
    {
        /// <summary>
        /// Notification that an object has been updated.
        /// </summary>
        /// <param name="protocolObject">The protocol object.</param>
        /// <param name="attribute">The attribute that was updated.</param>
        void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute);
    }
}
