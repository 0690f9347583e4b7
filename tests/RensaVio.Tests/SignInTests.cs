using System;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using Xunit;

namespace RensaVio.Tests
{
    /// <summary>The main window: start, sign-in, token refresh and password change.</summary>
    public class SignInTests
    {
        internal static void SignIn(WRMZForm main, Dialogs dialogs, string user = "detinator", string password = "Parola2024")
        {
            dialogs.On<LoginForm>(f =>
            {
                Ui.Type(f, "d_Username", user);
                Ui.Type(f, "d_Password", password);
                Ui.Click(f, "b_Confirmare");
            });
            var label = Ui.Get<ToolStripStatusLabel>(main, "lbl_StareConexiune");
            // The label is cleared first so the wait below needs freshly written text, not what an
            // earlier sign-in left behind.
            label.Text = "";
            Ui.Click(main, "b_Autorizare");
            // The wait ends in both outcomes. A refusal leaves Autentificat false once the label
            // is written. A success also waits for the operation list to fill, which can land
            // after the label changes.
            Ui.Until(() => label.Text.Length > 0 && (!Program.Autentificat || WRMZForm.OperatieLista.Rows.Count > 0));
        }

        /// <summary>Opens the main window as Program.Main does, with its update check.</summary>
        internal static WRMZForm Start()
        {
            var main = new WRMZForm();
            // DoEvents runs the messages queued by Show, such as the Load handler, before the
            // window is returned.
            main.Show();
            Application.DoEvents();
            return main;
        }

        [Fact]
        public void Start_ShowsTheVersionAfterTheUpdateCheck()
        {
            using (new StandIn())
            using (var main = Start())
            {
                Assert.Equal("/ Versiunea 1.0.3", Ui.Get<ToolStripStatusLabel>(main, "AppVersionLabel").Text);
                // No sign-in has run yet, so the connection label still shows its initial text.
                Assert.Equal("Stare Conexiune", Ui.Get<ToolStripStatusLabel>(main, "lbl_StareConexiune").Text);
            }
        }

        [Fact]
        public void SignIn_ShowsTheHolderLoadsTheOperationsAndStartsTheRefreshTimer()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = Start())
            {
                SignIn(main, dialogs);

                Assert.Equal("Conexiune Activa / SC Exemplu Nuclear SRL", Ui.Get<ToolStripStatusLabel>(main, "lbl_StareConexiune").Text);
                Assert.Equal(12, WRMZForm.BatchNo);
                Assert.Equal("RO", WRMZForm.BatchPrefix);
                Assert.Equal(5, WRMZForm.OperatieLista.Rows.Count);
                // Of the five seeded operations, exactly one is 'Inventar'.
                Assert.Single(WRMZForm.OperatieLista.Select("Operatie = 'Inventar'"));
                Assert.True(WRMZForm.RefreshTokenTimer.Enabled);
                // A successful sign-in opens no message box.
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void SignIn_WithAWrongPasswordIsRefusedAndLeavesTheMenusClosed()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = Start())
            {
                SignIn(main, dialogs, password: "gresita123");

                Assert.Equal(new[] { "Username sau Parola incorecte!" }, dialogs.Messages);
                Assert.Equal("Conexiune Inactiva, Utilizator neautentificat", Ui.Get<ToolStripStatusLabel>(main, "lbl_StareConexiune").Text);
                Assert.False(Program.Autentificat);

                Ui.Click(main, "b_ListaDosare");
                // Index 1 holds the denial, because index 0 is the refusal from the sign-in.
                Assert.StartsWith("User neautentificat !", dialogs.Messages[1]);
            }
        }

        [Fact]
        public void ACancelledSignIn_EndsTheSessionAndLeavesTheMenusClosed()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = Start())
            {
                SignIn(main, dialogs);
                // On replaces the earlier LoginForm handler, so this second login dialog is
                // cancelled instead of filled in.
                dialogs.On<LoginForm>(f => Ui.Click(f, "b_Anulare"));
                Ui.Click(main, "b_Autorizare");
                // The refresh timer stopping marks the session as ended.
                Ui.Until(() => !WRMZForm.RefreshTokenTimer.Enabled);

                Assert.Equal("Conexiune Inactiva, Utilizator neautentificat", Ui.Get<ToolStripStatusLabel>(main, "lbl_StareConexiune").Text);
                // If the list window opens anyway, it is closed so that its modal loop cannot
                // block the test.
                dialogs.On<Dosare.DosarMainForm>(d => d.Close());
                Ui.Click(main, "b_ListaDosare");
                // Single proves that the cancelled sign-in showed no message box and that only the
                // denial appeared.
                Assert.StartsWith("User neautentificat !", Assert.Single(dialogs.Messages));
            }
        }

        [Fact]
        public void SigningInAgain_StopsTheEarlierRefreshTimer()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = Start())
            {
                SignIn(main, dialogs);
                var first = WRMZForm.RefreshTokenTimer;
                SignIn(main, dialogs);

                // The second sign-in installs a new timer object rather than reusing the first
                // one.
                Assert.NotSame(first, WRMZForm.RefreshTokenTimer);
                Assert.False(first.Enabled);
                Assert.True(WRMZForm.RefreshTokenTimer.Enabled);
            }
        }

        [Fact]
        public void TheRefreshTimer_ReplacesBothTokensAndTheOldRefreshTokenNoLongerWorks()
        {
            using (var standIn = new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = Start())
            {
                SignIn(main, dialogs);
                var oldRefresh = WRMZForm.RefreshToken;
                var oldBearer = Program.WSHttpClient.DefaultRequestHeaders.Authorization.Parameter;

                // A 100 ms interval makes the refresh fire within the wait. Disabling the timer
                // right after keeps a further refresh from changing the tokens during the asserts.
                WRMZForm.RefreshTokenTimer.Interval = 100;
                Ui.Until(() => WRMZForm.RefreshToken != oldRefresh);
                WRMZForm.RefreshTokenTimer.Enabled = false;

                Assert.NotEqual(oldBearer, Program.WSHttpClient.DefaultRequestHeaders.Authorization.Parameter);
                Assert.Equal(HttpStatusCode.Unauthorized, standIn.Send(HttpMethod.Post, "Login/RefreshToken", oldRefresh).StatusCode);
                Assert.Equal(HttpStatusCode.Unauthorized, standIn.Send(HttpMethod.Get, "Dosar/GetOperatieLista/x/NULL", bearer: oldBearer).StatusCode);
                Assert.Equal(HttpStatusCode.OK, Program.WSHttpClient.GetAsync("Dosar/GetOperatieLista/x/NULL").Result.StatusCode);
            }
        }

        [Fact]
        public void TheRefreshButton_ReplacesTheRefreshToken()
        {
            using (var standIn = new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = Start())
            {
                SignIn(main, dialogs);
                // The timer is stopped so that only the button can replace the token.
                WRMZForm.RefreshTokenTimer.Enabled = false;
                var oldRefresh = WRMZForm.RefreshToken;

                Ui.Click(main, "button1");
                Ui.Until(() => WRMZForm.RefreshToken != oldRefresh);

                Assert.Equal(HttpStatusCode.Unauthorized, standIn.Send(HttpMethod.Post, "Login/RefreshToken", oldRefresh).StatusCode);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void PasswordChange_IsKeptAndTheNextSignInNeedsTheNewPassword()
        {
            using (var standIn = new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = Start())
            {
                SignIn(main, dialogs);
                // A wrong old password: the service refuses the change.
                dialogs.On<PasswordChangeForm>(f =>
                {
                    Ui.Type(f, "d_OldPassword", "Gresita2024");
                    Ui.Type(f, "d_NewPassword", "ParolaNoua2025");
                    // Moving focus back to the old password box makes the new password box lose
                    // focus, so whatever runs on that event runs before Confirm is read or
                    // clicked.
                    Ui.Get<Control>(f, "d_OldPassword").Focus();
                    Ui.Click(f, "b_Confirmare");
                });
                Ui.Click(main, "b_SchimbareParola");
                // Message 0 is the confirmation question, answered OK by default. Message 1 is the
                // service's refusal.
                Ui.Until(() => dialogs.Messages.Count == 2);
                Assert.Equal("Eroare! StatusCode: BadRequest Reason: Parola veche incorecta", dialogs.Messages[1]);
                // The refused change left the old password working.
                Assert.True(standIn.Send(HttpMethod.Post, "Login", new { username = "detinator", password = "Parola2024" }).IsSuccessStatusCode);
                // Cleared so that the list can later be compared as a whole.
                dialogs.Messages.Clear();

                bool confirmEnabled = false;
                dialogs.On<PasswordChangeForm>(f =>
                {
                    Ui.Type(f, "d_OldPassword", "Parola2024");
                    Ui.Type(f, "d_NewPassword", "ParolaNoua2025");
                    Ui.Get<Control>(f, "d_OldPassword").Focus();
                    confirmEnabled = Ui.Get<Button>(f, "b_Confirmare").Enabled;
                    Ui.Click(f, "b_Confirmare");
                });
                Ui.Click(main, "b_SchimbareParola");
                Ui.Until(() => standIn.Send(HttpMethod.Post, "Login", new { username = "detinator", password = "ParolaNoua2025" }).IsSuccessStatusCode);

                Assert.True(confirmEnabled);
                // Only the confirmation appeared: the accepted change showed no error or success
                // box.
                Assert.Equal(new[] { "Confirmati schimbarea parolei ?" }, dialogs.Messages);
                SignIn(main, dialogs);
                // SignIn's default is the old password, which is now refused. Index 0 is still the
                // confirmation.
                Assert.Equal("Username sau Parola incorecte!", dialogs.Messages[1]);
            }
        }

        [Fact]
        public void PasswordChange_RefusesATooShortPassword()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = Start())
            {
                SignIn(main, dialogs);
                // It starts true, so a false result proves the handler ran and read the disabled
                // button.
                bool confirmEnabled = true;
                dialogs.On<PasswordChangeForm>(f =>
                {
                    Ui.Type(f, "d_OldPassword", "Parola2024");
                    // The new password is seven characters long.
                    Ui.Type(f, "d_NewPassword", "Scurta1");
                    Ui.Get<Control>(f, "d_OldPassword").Focus();
                    confirmEnabled = Ui.Get<Button>(f, "b_Confirmare").Enabled;
                    Ui.Click(f, "b_Anulare");
                });
                Ui.Click(main, "b_SchimbareParola");

                Assert.False(confirmEnabled);
                // The warning is the first message, and Cancel is clicked, so no confirmation is
                // asked.
                Assert.StartsWith("Atentie ! Parola introdusa nu indeplineste", dialogs.Messages[0]);
            }
        }
    }
}
