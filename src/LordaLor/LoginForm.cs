/*
 * Small modal password prompt: the caller reads the password property, which returns the masked
 * box's text, after OK.
 */
using System.Windows.Forms;

namespace LordaLor
{
    public partial class LoginForm : Form
    {
        public string password
        {
            get
            {
                return tbPassword.Text;
            }
        }

        public LoginForm()
        {
            InitializeComponent();
        }
    }
}
