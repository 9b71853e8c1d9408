namespace Configurator.Core.Protocol.Objects
{
    /// <summary>
    /// Delegate for update notifications.
    /// </summary>
    public delegate void UpdatedHandler(ProtocolObjectBase sender);

    public interface IProtocolObject
    {
        /// <summary>
        /// Register an observer for this protocol object.
        /// </summary>
        /// <param name="observer">Type of IProtocolObjectObserver.</param>
        void RegisterObserver(IProtocolObjectObserver observer);

        /// <summary>
        /// Checks if this object handles the specified protocol message.
        /// </summary>
        /// <param name="message">The protocol object to check.</param>
        /// <returns></returns>
        bool Handles(ProtocolMessage message);

        /// <summary>
        /// Parse a protocol message.
        /// </summary>
        /// <param name="message">The message containing the object data.</param>
        /// <returns></returns>
        bool Read(ProtocolMessage message);
    }
}
