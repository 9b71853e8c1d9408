using System.Windows.Forms;

namespace Configurator.Utility
{
    public static class CommonDialogs
    {
        /// <summary>
        /// Asks a Yes/No question; true when the user answers Yes.
        /// </summary>
        public static bool Confirm(string text, IWin32Window owner)
        {
            return MessageBox.Show(owner, text, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static bool ConfirmSystemReset(IWin32Window owner)
        {
            return Confirm("The pump will reset. Do you want to continue?", owner);
        }
    }
}
