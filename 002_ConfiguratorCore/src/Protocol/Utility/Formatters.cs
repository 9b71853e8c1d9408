/*
 * Builds log text for byte sequences and protocol messages, and reads display names from enum
 * Description attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Configurator.Core.Protocol.Utility
{
    public static class Formatters
    {
        /// <summary>
        /// Example: bytes 0x0A and 0xFF give "[0A, FF]".
        /// </summary>
        public static string Format(this IEnumerable<byte> data)
        {
            var hex = data.Select(d => $"{d:X2}");
            return $"[{string.Join(", ", hex)}]";
        }

        /// <summary>
        /// Class fields appear only for Request, and status only for AckStatus or NakStatus,
        /// following which fields the wire carries. Each enum is followed by its raw code after a
        /// semicolon.
        /// </summary>
        public static string Format(this ProtocolMessage message)
        {
            var statusMessage = message.Type == MessageType.AckStatus || message.Type == MessageType.NakStatus;
            var formattedStatus = statusMessage ? $" ({message.Status:G};{message.StatusCode})" : "";

            var statusClass = message.Type == MessageType.Request;
            var formattedClass = statusClass
                ? $" ({message.Object}, {message.Instance}, {message.Attribute}, {message.Operation:G};{message.OperationCode})"
                : "";

            var formattedData = $" {message.Size}:{message.Data.Format()}";
            return $"#{message.Id} {message.Type:G}" + formattedClass + formattedStatus + formattedData;
        }

        /// <summary>
        /// Uses the DescriptionAttribute text on the enum member, or the member name when there is
        /// none.
        /// </summary>
        public static string Description(this Enum enumValue)
        {
            var fi = enumValue.GetType().GetMember(enumValue.ToString()).First();
            var a = fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return a.Length == 0 ? enumValue.ToString("G") : ((DescriptionAttribute)a[0]).Description;
        }
    }
}
