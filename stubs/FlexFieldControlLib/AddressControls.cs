// Stand-in for FlexFieldControlLib's IpAddressControl and MacAddressControl, which can't be had
// here: plain text boxes with the properties that the designer sets. AllowInternalTab and
// AutoHeight are kept only so that the designer code compiles.
using System.Net;
using System.Windows.Forms;

namespace FlexFieldControlLib
{
    public class IpAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }
        public bool AutoHeight { get; set; }

        /// <summary>
        /// Text that is not an IPv4 address reads as IPAddress.Any.
        /// </summary>
        public IPAddress IpAddress
        {
            get => IPAddress.TryParse(Text, out var address) && address.GetAddressBytes().Length == 4 ? address : IPAddress.Any;
            set => Text = (value ?? IPAddress.Any).ToString();
        }
    }

    public class MacAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }
        public bool AutoHeight { get; set; }
    }
}
