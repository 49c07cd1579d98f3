/*
 * Tests Form1's login state. The right password in the login dialog enables upload and the
 * auto-login box and relabels the button Logout. A wrong password or Cancel keeps the form logged
 * out, each with its own popup. The saved AutoLogin flag decides whether a newly started form
 * begins logged in.
 */
using System.Windows.Forms;
using Xunit;

namespace LordaLor.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Sets and saves the flag that decides how the next started form begins.
        /// </summary>
        static void SaveAutoLogin(bool autoLogin)
        {
            Ui.Set.AutoLogin = autoLogin;
            Ui.Set.Save();
        }

        /// <summary>
        /// Logged-in state is read from three controls: upload enabled, auto-login enabled, and the
        /// button's caption.
        /// </summary>
        static void AssertLoggedIn(Form1 form, bool loggedIn)
        {
            Assert.Equal(loggedIn, Ui.Get<Button>(form, "bUpload").Enabled);
            Assert.Equal(loggedIn, Ui.Get<CheckBox>(form, "cbAutoLogin").Enabled);
            Assert.Equal(loggedIn ? "Logout" : "Login", Ui.Get<Button>(form, "bLogin").Text);
        }

        [Fact]
        public void RightPasswordLogsInAndLogoutUndoesIt()
        {
            SaveAutoLogin(false);
            using (Form1 form = Ui.Start())
            {
                Button login = Ui.Get<Button>(form, "bLogin");
                Assert.Empty(Ui.Run(login.PerformClick, Ui.Password(Ui.Set.userpass)));
                AssertLoggedIn(form, true);

                // With a session open, the same button logs out with no dialog and no popup.
                Assert.Empty(Ui.Run(login.PerformClick));
                AssertLoggedIn(form, false);
            }
        }

        [Fact]
        public void WrongPasswordAndCancelStayLoggedOut()
        {
            SaveAutoLogin(false);
            using (Form1 form = Ui.Start())
            {
                Button login = Ui.Get<Button>(form, "bLogin");
                Assert.Equal(new[] { "사용자 비밀번호가 다릅니다." }, Ui.Run(login.PerformClick, Ui.Password("wrong")));
                AssertLoggedIn(form, false);

                // Cancel gives a different popup from a wrong password.
                Assert.Equal(new[] { "로그인에 실패했습니다." }, Ui.Run(login.PerformClick, Ui.Click("Cancel")));
                AssertLoggedIn(form, false);

                // F3 while logged out opens nothing: an unanswered dialog would appear in the
                // result, so empty means no file dialog and no popup.
                Assert.Empty(Ui.Run(() => Ui.Key(form, Keys.F3)));
            }
        }

        [Fact]
        public void AutoLoginDecidesHowTheNextStartBegins()
        {
            SaveAutoLogin(true);
            using (Form1 form = Ui.Start())
            {
                AssertLoggedIn(form, true);
                form.Close();
            }

            SaveAutoLogin(false);
            using (Form1 form = Ui.Start())
            {
                AssertLoggedIn(form, false);
                Assert.Empty(Ui.Run(Ui.Get<Button>(form, "bLogin").PerformClick, Ui.Password(Ui.Set.userpass)));
                AssertLoggedIn(form, true);
            }
        }
    }
}
