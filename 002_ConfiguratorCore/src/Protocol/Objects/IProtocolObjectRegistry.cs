using System.Collections.Generic;

namespace Configurator.Core.Protocol.Objects
{
    public interface IProtocolObjectRegistry
    {
        /// <summary>
        /// All registered protocol objects.
        /// </summary>
        IEnumerable<IProtocolObject> All { get; }

        /// <summary>
        /// Gets the protocol object of the specified type.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <returns>Protocol object object of the specified type, else null.</returns>
        T GetProtocolObject<T>() where T : class, IProtocolObject;
    }
}
