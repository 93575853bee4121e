// Stand-in for Microsoft.VisualBasic.Interaction.InputBox: Debian's Mono has no Microsoft.VisualBasic.dll.
// A small modal dialog: prompt, text box holding the default, OK/Cancel; Cancel gives "".
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public static class Interaction
    {
        public static string InputBox(string Prompt, string Title, string DefaultResponse, int XPos, int YPos)
        {
            using (Form form = new Form())
            {
                Label label = new Label { Text = Prompt, Left = 10, Top = 10, Width = 360, Height = 40 };
                TextBox box = new TextBox { Name = "txtInput", Text = DefaultResponse, Left = 10, Top = 55, Width = 360 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 214, Top = 90 };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 295, Top = 90 };
                form.Text = Title;
                form.ClientSize = new System.Drawing.Size(380, 125);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                // XPos and YPos are ignored in this stub and the dialog always opens centred on
                // screen, unlike the library's InputBox, which positions it from those
                // coordinates.
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : "";
            }
        }
    }
}
