/*
 * Shows the sign-in dialog and decides whether the application may start. The constructor first
 * checks a fixed expiry date and the portal's latest version. The user then logs in by one of
 * three paths: SSO, email/password or tester. Each path ends by setting DialogResult to OK. The
 * SSO path gets a Microsoft Graph token through MSAL, optionally through the Windows broker, reads
 * the user's profile and sends a summary to the portal; the other two paths send their details
 * directly. Every portal reply is decrypted with a key derived from the request's own email,
 * computer, IP and request time, then split into status, message and an extra field, which set
 * LicenseType and UserInfo. UserEmails is loaded from a JSON file on Load, extended by successful
 * logins and written back on FormClosing to feed email autocomplete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Microsoft.Identity.Client;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Microsoft.Identity.Client.Broker;

namespace CyraRia
{
    /// <summary>
    /// ControlBox is turned off in the constructor, so the dialog ends only through a login that
    /// sets DialogResult or through the Exit button, which ends the process.
    /// </summary>
    public class FormLogin : FormBase
    {
        /// <summary>
        /// Holds the profile and machine details of the latest login attempt; each login path
        /// replaces it with a new dictionary, and on success it also carries WelcomeMessage and,
        /// for SSO or localhost mode, Privilege.
        /// </summary>
        public Dictionary<string, string> UserInfo;
        /// <summary>
        /// Emails remembered for autocomplete; it becomes null if the saved file holds JSON null,
        /// which Load and the SSO path check for.
        /// </summary>
        List<string> UserEmails;
        /// <summary>
        /// Set to 1 for a Success reply and 2 for Restricted; it stays 0 until one of the login
        /// paths succeeds.
        /// </summary>
        public int LicenseType;
        /// <summary>
        /// Relative path of the form releasenotes.php?note=N scraped from the portal front page, or
        /// empty when the page has no such link.
        /// </summary>
        public string latestReleaseNoteLink;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel linkPrivacy;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblLoginTrademark;
        private System.Windows.Forms.LinkLabel linkRegister;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRegisteredEmail;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkEULA;
        private System.Windows.Forms.Button CallGraphButton;
        private System.Windows.Forms.TextBox ResultText;
        private System.Windows.Forms.TextBox TokenInfoText;
        private System.Windows.Forms.ComboBox howToSignIn;
        private System.Windows.Forms.Button SignOutButton;
        private System.Windows.Forms.CheckBox UseBrokerPreview;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelModules;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button btnTesterLogin;
        private System.Windows.Forms.Label lblLocalhostMode;

        // Below are the clientId (Application Id) of your app registration and the tenant information.
        // You have to replace:
        // - the content of ClientID with the Application Id for your app registration
        // - the content of Tenant with the information about the accounts allowed to sign in in your application:
        //   - For Work or School account in your org, use your tenant ID, or domain
        //   - for any Work or School accounts, use organizations
        //   - for any Work or School accounts, or Microsoft personal account, use common
        //   - for Microsoft Personal account, use consumers
        private readonly bool debugMode = true;
        private string graphAPIEndpoint = "https://graph.microsoft.com/v1.0/me";
        /// <summary>
        /// Scope requested for the token; the /me endpoint above needs user.read to return the
        /// signed-in user's profile.
        /// </summary>
        private string[] scopes = new string[] { "user.read" };
        private static string ClientId = "<your-client-id>";
        private static string Tenant = "organizations";
        private static string Instance = "https://login.microsoftonline.com/";

        /// <summary>
        /// Order matters: the controls must exist before the label is set, and the MSAL client must
        /// exist before any button uses PublicClientApp. The version check blocks the constructor
        /// until the portal answers or fails.
        /// </summary>
        public FormLogin()
        {
            InitializeComponent();
            // Starts with the Windows broker on, matching the first howToSignIn entry.
            CreateApplication(useWam: true, useBrokerPreview: false);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ControlBox = false;
            this.Icon = CyraRia.Properties.Resources.favicon;
            Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
            // Fixed cut-off; once the clock reaches it, the process exits before any network call
            // is made.
            DateTime expireTime = new DateTime(2028, 12, 31);
            lblLoginTrademark.Text = ("Example Vendor Ltd 2013~" + (DateTime.Now.Year.ToString()) + ", Version " + appVersion.ToString() + ", All Rights Reserved");

            if (DateTime.Now >= expireTime)
            {
                MessageBox2.Show("Assembly Expired - Contact Vendor", "SCR Calculator");
                Close();
                // Exit ends the whole process, so nothing that created the dialog continues past
                // an expired build.
                Environment.Exit(0);
            }

            // Show/hide localhost mode indicator
            lblLocalhostMode.Visible = false;

            // check version info by checking the built-in webpage: fetch the latest version number
            string[] result = Task.Run(() => SourceLatestVersionAndReleaseNote()).Result;
            // A null result means the portal was unreachable or its page was empty, and the
            // message was already shown inside SourceLatestVersionAndReleaseNote, so the check is
            // skipped.
            if (result != null && result.Length == 2)
            {
                string latestVersion = result[0];
                latestReleaseNoteLink = result[1];

                string currentVersion = appVersion.ToString() ;
                // An empty version means the regex found no version span, so no comparison is
                // attempted.
                if (!string.IsNullOrEmpty(latestVersion))
                {
                    Version ver1 = new Version(latestVersion);
                    Version ver2 = new Version(currentVersion);
                    int num = ver1.CompareTo(ver2);
                    if (num > 0)
                    {
                        MessageBox.Show("A newer version " + latestVersion + " is available! Please download the latest version from https://www.vendor-portal.example/. The application will start as normal.");
                    }
                }
            }
            // UserEmails is created here, and FormLogin_Load may replace it with the saved list.
            UserEmails = new List<string>();
        }

        /// <summary>
        /// Returns a two-element array of version and release-note link scraped from the portal's
        /// index page. It shows a message and returns null when the connection check fails or the
        /// page body is empty. A group that did not match yields an empty string, so callers test
        /// for empty rather than null.
        /// </summary>
        public async Task<string[]> SourceLatestVersionAndReleaseNote()
        {
            // Probes the portal with a timeout argument of 10000 before requesting the page.
            if (Utilities.CheckForInternetConnection(10000, GlobalConfig.VendorPortalURL) == false)
            {
                MessageBox2.Show("Internet is unavailable or connection to https://www.vendor-portal.example/ is down.", "Connection Error");
                return null;
            }
            else
            {
                // Check the built-in webpage for the latest version number
                string resultstr = await Utilities.GetRequest(GlobalConfig.VendorPortalURL + "index.php");
                if (string.IsNullOrEmpty(resultstr))
                {
                    MessageBox2.Show("Cannot access the website frontpage", "Website Error");
                    return null;
                }
                else
                {
                    try
                    {
                        // Parsing latest version & releaseNoteLink
                        Regex regex = new Regex("<span id='version_no'>([0-9]+\\.[0-9]+\\.[0-9]+\\.[0-9]+)</span>");
                        Match match = regex.Match(resultstr);
                        Regex regex2 = new Regex("(releasenotes.php\\?note=[0-9]+)");
                        Match match2 = regex2.Match(resultstr);
                        return new string[] { match.Groups[1].Value, match2.Groups[1].Value };
                    }
                    catch
                    {
                        MessageBox2.Show("Cannot find the latest version no. on the website frontpage", "Website Error");
                        return null;
                    }
                } 
            }
        }

        /// <summary>
        /// Email/password login. Builds UserInfo from the form and machine details and encrypts its
        /// JSON with Utilities.key and Utilities.iv. It sends the result Base64-encoded in the
        /// query string of login2.php and decodes the reply. Only an invalid email skips the
        /// request; connection and decode errors end in the catch below.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // verifying email and login at server level

            // credential verification
            if (Utilities.IsValidEmail(txtRegisteredEmail.Text))
            {
                UserInfo = new Dictionary<string, string>();
                UserInfo["email"] = txtRegisteredEmail.Text;
                // Only the result of the SHA1 extension on the typed password goes into UserInfo.
                UserInfo["password"] = txtPassword.Text.SHA1();
                UserInfo["Computer"] = Utilities.GetUserComputerName();
                UserInfo["BIOS"] = Utilities.GetUserComputerBIOSName("Win32_BIOS");
                UserInfo["IP"] = Utilities.GetUserIP();
                // This timestamp is sent and later reused to build the reply key, so it must not
                // be regenerated before decrypting.
                UserInfo["RequestTime"] = DateTime.Now.ToString("G");
                // Passed by ref so the helper works on the same dictionary that is serialised
                // next.
                Utilities.GetUserCPUSpecs(ref UserInfo);

                string userinfoserial = JsonConvert.SerializeObject(UserInfo);
                byte[] encrypted = Utilities.Encrypt(userinfoserial, Utilities.key, Utilities.iv);
                string encrypted64 = encrypted.Base64Encode();
                string addStr = GlobalConfig.VendorPortalURL + "login2.php?userinfo=" + encrypted64;

                try
                {
                    if (Utilities.CheckForInternetConnection(10000, GlobalConfig.VendorPortalURL) == false)
                    {
                        MessageBox2.Show("Internet is unavailable or connection to https://www.vendor-portal.example/ is down: unable to proceed.", "Connection Error");
                        return;
                    }

                    // Runs the async request on the thread pool and blocks for its result, so the
                    // UI waits here.
                    string result = Task.Run(() => Utilities.GetRequest(addStr)).Result;

                    // Check whether can proceed or need to show msg box
                    if (result != null && result.Trim() != "") 
                    {
                        // First, decrypt the server response
                        string str = (UserInfo["email"] + UserInfo["Computer"] + UserInfo["IP"] + UserInfo["RequestTime"]);
                        // The count passed to Repeat is ceil(60 / length); a 25-character string
                        // gives 60/25 = 2.4, rounded up to 3, and Substring keeps the first 60
                        // characters as ASCII key bytes. These four entries were sent in the
                        // request, so they must not change between sending and decrypting.
                        byte[] Key = Encoding.ASCII.GetBytes(str.Repeat((int)Math.Ceiling((double)60 / str.Length)).Substring(0, 60));
                        byte[] IV = new byte[16];
                        string sResult = Utilities.Decrypt(result, Key, IV);
                        // Reply fields are separated by "||||": status first, then a message, then
                        // an optional third field. A reply without separators still yields one
                        // element, so index 0 always exists.
                        var sResult2 = sResult.Split(new string[] { "||||" }, System.StringSplitOptions.None);
                        string desc1 = (sResult2.Length > 1) ? sResult2[1].Trim() : "";
                        string status1 = sResult2[0].Trim();

                        // First-time replies show the second field as a notice and take the
                        // welcome message from the third.
                        if (status1 == "First time login")
                        {
                            MessageBox2.Show(desc1, status1);
                            UserInfo["WelcomeMessage"] = sResult2[2].Trim();
                            if (!UserEmails.Contains(UserInfo["email"])) UserEmails.Add(UserInfo["email"]);
                            txtPassword.Text = "";
                            // When the form is shown with ShowDialog, setting DialogResult closes
                            // it and returns OK to the caller.
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else if (status1 == "Success" || status1 == "Restricted")
                        {
                            if (sResult2.Length > 1)
                                UserInfo["WelcomeMessage"] = sResult2[1];
                            // Restricted maps to LicenseType 2, and Success maps to 1.
                            if (status1 == "Restricted")
                                LicenseType = 2;
                            else
                                LicenseType = 1;
                            if (!UserEmails.Contains(UserInfo["email"])) UserEmails.Add(UserInfo["email"]);
                            txtPassword.Text = "";
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            // Any other status is shown as the title over its description, and the
                            // dialog stays open for another try.
                            MessageBox2.Show(desc1, status1);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox2.Show("No response from the server", "Error");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox2.Show(ex.Message, "Error");
                    if (debugMode)
                        MessageBox2.Show(ex.ToString(), "Error Details");
                }
            }
            else
            {
                MessageBox2.Show("Email Address Invalid", "Error");
            }
        }

        /// <summary>
        /// Opens the registration page through Utilities.VisitLink; a failure is shown in a message
        /// box rather than thrown.
        /// </summary>
        private void linkRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // open registration file page
            try
            {
                Utilities.VisitLink("https://www.vendor-portal.example/register.php");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                if (debugMode)
                    MessageBox2.Show(ex.ToString(), "Error Details");
            }
        }

        private void linkEULA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Utilities.VisitLink("https://www.vendor-portal.example/EULA.php");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                if (debugMode)
                    MessageBox2.Show(ex.ToString(), "Error Details");
            }
        }

        private void linkPrivacy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Utilities.VisitLink("https://www.vendor-portal.example/privacy_policy.php");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                if (debugMode)
                    MessageBox2.Show(ex.ToString(), "Error Details");
            }
        }

        /// <summary>
        /// Exit sets Cancel and then ends the whole process.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
            Environment.Exit(0);
        }

        /// <summary>
        /// Enter in the password box arrives as '\r' and runs the same login as the button.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                button1_Click(sender, e);
            }
        }

        /// <summary>
        /// Fills the email box's suggestions from the saved list; Suggest mode shows a drop-down
        /// without completing the text inline.
        /// </summary>
        private void FormLogin_Load(object sender, EventArgs e)
        {
            // Load saved emails
            string s = "UserEmails.txt";
            loadSavedUserEmails(ref UserEmails, s);
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            if (UserEmails != null && UserEmails.Count > 0)
                col.AddRange(UserEmails.ToArray());
            txtRegisteredEmail.AutoCompleteCustomSource = col;
            txtRegisteredEmail.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtRegisteredEmail.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        /// Replaces the caller's list through ref only when the file exists under the roaming
        /// ApplicationData folder. A read or JSON error leaves the list as it was, while a file
        /// holding null makes the list null.
        /// </summary>
        private void loadSavedUserEmails(ref List<string> emails, string UserEmailFile = "UserEmails.txt")
        {
            try
            {
                string WorkingDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string path = Path.Combine(WorkingDir, UserEmailFile);
                if (File.Exists(path))
                {
                    emails = JsonConvert.DeserializeObject<List<string>>(File.ReadAllText(path));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes UserEmails as JSON to the same ApplicationData path that loadSavedUserEmails
        /// reads; write errors are ignored so closing always proceeds.
        /// </summary>
        private void FormLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Save email
                string s = "UserEmails.txt";
                string WorkingDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string path = Path.Combine(WorkingDir, s);
                File.WriteAllText(path, JsonConvert.SerializeObject(UserEmails));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This is the handler linkEULA's click is wired to in InitializeComponent; it opens the
        /// plain-text agreement.
        /// </summary>
        private void linkEULA_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Utilities.VisitLink("https://www.vendor-portal.example/legal/EULA.txt");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                if (debugMode)
                    MessageBox2.Show(ex.ToString(), "Error Details");
            }
        }

        // Click login by work account button to initate this interface
        public static IPublicClientApplication PublicClientApp { get { return _clientApp; } }
        /// <summary>
        /// Static, so every FormLogin instance shares one MSAL client, which CreateApplication
        /// replaces each time it runs.
        /// </summary>
        private static IPublicClientApplication _clientApp;

        /// <summary>
        /// Builds the MSAL public client for ClientId, with the authority formed by joining
        /// Instance and Tenant and with authority validation on. The broker is added when either
        /// flag is set, so only the third sign-in choice with the preview box unchecked runs
        /// without it. Each new client's token cache is passed to TokenCacheHelper.
        /// </summary>
        public static void CreateApplication(bool useWam, bool useBrokerPreview)
        {
            var builder = PublicClientApplicationBuilder.Create(ClientId)
                .WithAuthority(FormLogin.Instance + FormLogin.Tenant, true)
                .WithDefaultRedirectUri();

            if (useWam || useBrokerPreview)
            {
                // this requires Microsoft.Identity.Client.Broker NuGet to be installed.
                var extraOptions = new BrokerOptions(BrokerOptions.OperatingSystems.Windows);
                builder = builder.WithBroker(extraOptions);
            }

            _clientApp = builder.Build();
            TokenCacheHelper.EnableSerialization(_clientApp.UserTokenCache);
        }

        /// <summary>
        /// SSO login. Gets a Graph token, silently if possible and interactively otherwise, then
        /// reads /me and turns its JSON into UserInfo with machine details added. It sends a
        /// six-field summary to login3a.php and decodes the reply with the same key scheme as the
        /// password login.
        /// </summary>
        private async void CallGraphButton_Click(object sender, EventArgs e)
        {
            // Check if localhost mode
            if (lblLocalhostMode.Visible)
            {
                // Localhost mode grants LicenseType 1 and a Localhost privilege without any
                // network call, but only while lblLocalhostMode is visible.
                LicenseType = 1;
                UserInfo = new Dictionary<string, string>();
                UserInfo["WelcomeMessage"] = "LOCALHOST TESTER!!!";
                UserInfo["Privilege"] = "Localhost";
                DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            AuthenticationResult authResult = null;
            var app = PublicClientApp;
            ResultText.Text = string.Empty;
            TokenInfoText.Text = string.Empty;

            IAccount firstAccount;

            // Index 0 uses the account signed in to Windows, and 1 passes no account, leaving the
            // choice to the interactive prompt. Any other index, including -1 when nothing is
            // selected, uses the first cached account or null if none is cached.
            switch (howToSignIn.SelectedIndex)
            {
                case 0:
                    firstAccount = PublicClientApplication.OperatingSystemAccount;
                    break;
                case 1:
                    firstAccount = null;
                    break;
                default:
                    var accounts = await PublicClientApp.GetAccountsAsync();
                    firstAccount = accounts.FirstOrDefault();
                    break;
            }

            try
            {
                authResult = await app.AcquireTokenSilent(scopes, firstAccount).ExecuteAsync();
            }
            catch (MsalUiRequiredException ex)
            {
                // A MsalUiRequiredException happened on AcquireTokenSilentAsync. This indicates you need to call AcquireTokenInteractive to acquire a token
                System.Diagnostics.Debug.WriteLine($"MsalUiRequiredException: {ex.Message}");
                // Interactive sign-in is parented to this window and always shows the account
                // picker; if it fails, authResult stays null and only the cursor is reset at the
                // end.
                try
                {
                    authResult = await app.AcquireTokenInteractive(scopes)
                        .WithAccount(firstAccount)
                        .WithParentActivityOrWindow(this.Handle)  // required to be set by desktop applications (not required for UWP)
                        .WithPrompt(Prompt.SelectAccount)
                        .ExecuteAsync();
                }
                catch (MsalException msalex)
                {
                    ResultText.Text = $"Error Acquiring Token:{Environment.NewLine}{msalex}";
                }
            }
            catch (Exception ex)
            {
                // Any other error from the silent call stops the method here.
                ResultText.Text = $"Error Acquiring Token Silently:{Environment.NewLine}{ex}";
                return;
            }

            // Everything below needs a token.
            if (authResult != null)
            {
                // The result is either the response body or exception text from
                // GetHttpContentWithToken, so the JSON parsing below is what detects a failed
                // call.
                string GraphResult = await GetHttpContentWithToken(graphAPIEndpoint, authResult.AccessToken);
                ResultText.Text = GraphResult;
                DisplayBasicTokenInfo(authResult);
                this.SignOutButton.Visible = true;

                // convert json result into UserInfo
                UserInfo = new Dictionary<string, string>();
                try
                {
                    var values = JsonConvert.DeserializeObject(GraphResult);
                    // Each top-level property becomes a string entry, and arrays keep their JSON
                    // text, so businessPhones is stored as an array string. A body that is not a
                    // JSON object makes the cast throw into the catch.
                    foreach (var item in (Newtonsoft.Json.Linq.JObject)values)
                    {
                        string key = item.Key;
                        JToken value = item.Value;
                        UserInfo[item.Key] = value.ToString();
                    }
                }
                catch (Exception ex1)
                {
                    MessageBox2.Show(ex1.Message, "Error");
                    if (debugMode)
                        MessageBox2.Show(ex1.ToString(), "Error Details");
                    this.Cursor = Cursors.Default;
                    return;
                }

                // check email and initiate SSO login with the server
                if (UserInfo.ContainsKey("error"))
                {
                    MessageBox2.Show("SSO error. Cannot proceed!");
                    return;
                }
                try
                {
                    // userPrincipalName and id must be present in the profile; a missing key
                    // throws and is reported by the catch below.
                    UserInfo["email"] = UserInfo["userPrincipalName"];
                    UserInfo["password"] = ("12345678").SHA1();
                    UserInfo["sso_id"] = UserInfo["id"];
                    UserInfo["Computer"] = Utilities.GetUserComputerName();
                    UserInfo["BIOS"] = Utilities.GetUserComputerBIOSName("Win32_BIOS");
                    UserInfo["IP"] = Utilities.GetUserIP();
                    UserInfo["RequestTime"] = DateTime.Now.ToString("G");
                }
                catch (Exception ex1)
                {
                    MessageBox2.Show(ex1.Message, "Error");
                    if (debugMode)
                        MessageBox2.Show(ex1.ToString(), "Error Details");
                    return;
                }
                try
                {
                    Utilities.GetUserCPUSpecs(ref UserInfo);
                }
                catch (Exception ex1)
                {
                    MessageBox2.Show(ex1.Message, "Error");
                    if (debugMode)
                        MessageBox2.Show(ex1.ToString(), "Error Details");
                    return;
                }
                try
                {
                    if (Utilities.CheckForInternetConnection(10000, GlobalConfig.VendorPortalURL) == false)
                    {
                        MessageBox2.Show("Internet is unavailable or connection to https://www.vendor-portal.example/ is down: unable to proceed.", "Connection Error");
                        return;
                    }
                    string userinfoserial = JsonConvert.SerializeObject(UserInfo);
                    // Sends email, Computer, IP and RequestTime, which the reply key also uses,
                    // plus the display name as n and the phones as p.
                    string userinfoserial2 = JsonConvert.SerializeObject(new Dictionary<string, string> { { "email", UserInfo["email"] }, { "Computer", UserInfo["Computer"] }, { "IP", UserInfo["IP"] }, { "RequestTime", UserInfo["RequestTime"] }, { "n", UserInfo["displayName"] }, { "p", UserInfo["businessPhones"] } });
                    string encrypted64 = userinfoserial2.Base64Encode();  //To simplify and not encrypt
                    string addStr = GlobalConfig.VendorPortalURL + "login3a.php?userinfo=" + encrypted64;
                    string result = Task.Run(() => Utilities.GetRequest(addStr)).Result;

                    // Check whether can proceed or need to show msg box
                    if (result != null && result.Trim() != "")
                    {
                        // First, decrypt the server response
                        string str = (UserInfo["email"] + UserInfo["Computer"] + UserInfo["IP"] + UserInfo["RequestTime"]);
                        byte[] Key = Encoding.ASCII.GetBytes(str.Repeat((int)Math.Ceiling((double)60 / str.Length)).Substring(0, 60));
                        byte[] IV = new byte[16];
                        string sResult = Utilities.Decrypt(result, Key, IV);
                        var sResult2 = sResult.Split(new string[] { "||||" }, System.StringSplitOptions.None);
                        string status1 = sResult2[0].Trim();
                        string desc = sResult2.Length > 1 ? sResult2[1].Trim() : "";

                        // Matches with Contains rather than equality, so a status that includes
                        // Success or Restricted anywhere is accepted.
                        if (status1.Contains( "Success") || status1.Contains("Restricted"))
                        {
                            UserInfo["WelcomeMessage"] = desc;
                            if (status1.Contains("Restricted"))
                                LicenseType = 2;
                            else
                            {
                                LicenseType = 1;
                                // Privilege comes from the third field only on Success; Restricted
                                // logins leave it unset.
                                UserInfo["Privilege"] = sResult2.Length > 2 ? sResult2[2].Trim() : "";
                            }
                            // Guards against a null list loaded from a file holding null.
                            if (UserEmails == null) UserEmails = new List<string>();
                            if (!UserEmails.Contains(UserInfo["email"])) UserEmails.Add(UserInfo["email"]);
                            txtPassword.Text = "";
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            MessageBox2.Show(desc, status1);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox2.Show("No response from the server", "Error");
                    }
                    return;
                }
                catch (Exception ex1)
                {
                    MessageBox2.Show(ex1.Message, "Error");
                    if (debugMode)
                        MessageBox2.Show(ex1.ToString(), "Error Details");
                    return;
                }
                finally
                {
                    // Resets the cursor on every exit from the try, including its early returns.
                    this.Cursor = Cursors.Default;
                }
            }
            // Only reached when no token was obtained, since every path through the block above
            // returns.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Perform an HTTP GET request to a URL using an HTTP Authorization header
        /// </summary>
        /// <param name="url">The URL</param>
        /// <param name="token">The token</param>
        /// <returns>String containing the results of the GET operation</returns>
        public async Task<string> GetHttpContentWithToken(string url, string token)
        {
            // Returns the body whatever the HTTP status, and turns any exception into its text
            // instead of throwing, so the caller always receives a string.
            var httpClient = new System.Net.Http.HttpClient();
            System.Net.Http.HttpResponseMessage response;
            try
            {
                var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url);
                //Add the token in Authorization header
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                response = await httpClient.SendAsync(request);
                var content = await response.Content.ReadAsStringAsync();
                return content;
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        /// <summary>
        /// Sign out the current user
        /// </summary>
        public async void SignOutButton_Click(object sender, EventArgs e)
        {
            // Removes only the first cached account; with none cached, nothing changes.
            var accounts = await PublicClientApp.GetAccountsAsync();
            if (accounts.Any())
            {
                try
                {
                    await PublicClientApp.RemoveAsync(accounts.FirstOrDefault());
                    this.ResultText.Text = "User has signed-out";
                    this.SignOutButton.Visible = false;
                }
                catch (MsalException ex)
                {
                    ResultText.Text = $"Error signing-out user: {ex.Message}";
                }
            }
        }


        /// <summary>
        /// Display basic information contained in the token
        /// </summary>
        private void DisplayBasicTokenInfo(AuthenticationResult authResult)
        {
            // Clears the box first so repeated logins do not append; the expiry is converted to
            // local time.
            TokenInfoText.Text = "";
            if (authResult != null)
            {
                TokenInfoText.Text += $"Username: {authResult.Account.Username}" + Environment.NewLine;
                TokenInfoText.Text += $"Token Expires: {authResult.ExpiresOn.ToLocalTime()}" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Signs out the cached account and then rebuilds the MSAL client; every howToSignIn choice
        /// except index 2 asks for the broker.
        /// </summary>
        private void UseWam_Changed(object sender, EventArgs e)
        {
            SignOutButton_Click(sender, e);
            CreateApplication(useWam: howToSignIn.SelectedIndex != 2, useBrokerPreview: UseBrokerPreview.Checked);
        }

        /// <summary>
        /// Same rebuild as UseWam_Changed, triggered by the preview box.
        /// </summary>
        private void UseBrokerPreview_CheckedChanged(object sender, EventArgs e)
        {
            SignOutButton_Click(sender, e);
            CreateApplication(useWam: (howToSignIn.SelectedIndex != 2), useBrokerPreview: UseBrokerPreview.Checked);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Utilities.VisitLink("https://www.vendor-portal.example/usermanual.php");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                if (debugMode)
                    MessageBox2.Show(ex.ToString(), "Error Details");
            }
        }

        /// <summary>
        /// Tester login. Sends a fixed account with a prompted password to login3a.php, as
        /// Base64-encoded JSON of the whole UserInfo, and decodes the reply like the other paths.
        /// An empty prompt result returns before any request.
        /// </summary>
        private void btnTesterLogin_Click(object sender, EventArgs e)
        {
            // Check internet connection first
            this.Cursor = Cursors.WaitCursor;
            // The sign-out button is shown before the request, whether or not the login succeeds.
            this.SignOutButton.Visible = true;
            try
            {
                if (Utilities.CheckForInternetConnection(10000, GlobalConfig.VendorPortalURL) == false)
                {
                    MessageBox2.Show("Internet is unavailable or connection to https://www.vendor-portal.example/ is down: unable to proceed.", "Connection Error");
                    return;
                }
  
                UserInfo = new Dictionary<string, string>();
                UserInfo["email"] = "admin@vendor-portal.example";
                string inputpass = InputPrompt.ShowDialog("Please enter tester account password:", "Tester Login", null, true);
                if (string.IsNullOrEmpty(inputpass)) return;
                UserInfo["password"] = inputpass;
                UserInfo["Computer"] = Utilities.GetUserComputerName();
                UserInfo["BIOS"] = Utilities.GetUserComputerBIOSName("Win32_BIOS");
                UserInfo["IP"] = Utilities.GetUserIP();
                UserInfo["RequestTime"] = DateTime.Now.ToString("G");
                // n and p mirror the name and phone fields that the SSO path sends to the same
                // endpoint.
                UserInfo["n"] = "Not Available";
                UserInfo["p"] = "";
                string userinfoserial = JsonConvert.SerializeObject(UserInfo);
                string encrypted64 = userinfoserial.Base64Encode();  //To simplify and not encrypt
                string addStr = GlobalConfig.VendorPortalURL + "login3a.php?userinfo=" + encrypted64;
                string result = Task.Run(() => Utilities.GetRequest(addStr)).Result;

                // Check whether can proceed or need to show msg box
                if (result != null && result.Trim() != "")
                {
                    // First, decrypt the server response
                    string str = (UserInfo["email"] + UserInfo["Computer"] + UserInfo["IP"] + UserInfo["RequestTime"]);
                    byte[] Key = Encoding.ASCII.GetBytes(str.Repeat((int)Math.Ceiling((double)60 / str.Length)).Substring(0, 60));
                    byte[] IV = new byte[16];
                    string sResult = Utilities.Decrypt(result, Key, IV);
                    var sResult2 = sResult.Split(new string[] { "||||" }, System.StringSplitOptions.None);
                    string desc = sResult2.Length > 1 ? sResult2[1].Trim() : "";
                    string status1 = sResult2[0].Trim();

                    // Registration Successful plays the role that First time login has in the
                    // password path: show the notice and take the welcome text from the third
                    // field.
                    if (status1 == "Registration Successful")
                    {
                        MessageBox2.Show(desc, status1);
                        UserInfo["WelcomeMessage"] = sResult2[2].Trim();
                        if (!UserEmails.Contains(UserInfo["email"])) UserEmails.Add(UserInfo["email"]);
                        txtPassword.Text = "";
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else if (status1 == "Success" || status1 == "Restricted")
                    {
                        if (sResult2.Length > 1)
                            UserInfo["WelcomeMessage"] = sResult2[1];
                        if (status1 == "Restricted")
                            LicenseType = 2;
                        else
                            LicenseType = 1;
                        if (!UserEmails.Contains(UserInfo["email"])) UserEmails.Add(UserInfo["email"]);
                        txtPassword.Text = "";
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        MessageBox2.Show(desc, status1);
                        return;
                    }
                }
                else
                {
                    MessageBox2.Show("No response from the server", "Error");
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                if (debugMode)
                    MessageBox2.Show(ex.ToString(), "Error Details");
                return;
            }
            finally
            {
                // The cursor is restored on every exit, including the early returns above.
                this.Cursor = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires their events. panel1 is hidden, so the email/password
        /// fields, sign-in combo, broker box, sign-out button and token text boxes stay off screen;
        /// the visible entries are SSO, Exit, Tester Login and the links. The combo's
        /// SelectedIndexChanged and the check box's CheckedChanged both rebuild the MSAL client.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.linkPrivacy = new System.Windows.Forms.LinkLabel();
            this.button2 = new System.Windows.Forms.Button();
            this.lblLoginTrademark = new System.Windows.Forms.Label();
            this.linkRegister = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRegisteredEmail = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkEULA = new System.Windows.Forms.LinkLabel();
            this.CallGraphButton = new System.Windows.Forms.Button();
            this.ResultText = new System.Windows.Forms.TextBox();
            this.TokenInfoText = new System.Windows.Forms.TextBox();
            this.howToSignIn = new System.Windows.Forms.ComboBox();
            this.SignOutButton = new System.Windows.Forms.Button();
            this.UseBrokerPreview = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelModules = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnTesterLogin = new System.Windows.Forms.Button();
            this.lblLocalhostMode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkPrivacy
            // 
            this.linkPrivacy.AutoSize = true;
            this.linkPrivacy.BackColor = System.Drawing.Color.Transparent;
            this.linkPrivacy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkPrivacy.Location = new System.Drawing.Point(396, 265);
            this.linkPrivacy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkPrivacy.Name = "linkPrivacy";
            this.linkPrivacy.Size = new System.Drawing.Size(78, 14);
            this.linkPrivacy.TabIndex = 23;
            this.linkPrivacy.TabStop = true;
            this.linkPrivacy.Text = "Privacy Policy";
            this.linkPrivacy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPrivacy_LinkClicked);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Black;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(398, 206);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(102, 29);
            this.button2.TabIndex = 3;
            this.button2.Text = "Exit";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblLoginTrademark
            // 
            this.lblLoginTrademark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLoginTrademark.AutoSize = true;
            this.lblLoginTrademark.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoginTrademark.Location = new System.Drawing.Point(30, 394);
            this.lblLoginTrademark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLoginTrademark.Name = "lblLoginTrademark";
            this.lblLoginTrademark.Size = new System.Drawing.Size(78, 13);
            this.lblLoginTrademark.TabIndex = 18;
            this.lblLoginTrademark.Text = "SCR Calculator";
            // 
            // linkRegister
            // 
            this.linkRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkRegister.AutoSize = true;
            this.linkRegister.Location = new System.Drawing.Point(8, -1);
            this.linkRegister.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkRegister.Name = "linkRegister";
            this.linkRegister.Size = new System.Drawing.Size(57, 17);
            this.linkRegister.TabIndex = 21;
            this.linkRegister.TabStop = true;
            this.linkRegister.Text = "Register";
            this.linkRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRegister_LinkClicked);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(172, 21);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 29);
            this.button1.TabIndex = 16;
            this.button1.Text = "Login";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 17);
            this.label2.TabIndex = 15;
            this.label2.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(92, 24);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(72, 24);
            this.txtPassword.TabIndex = 14;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "Email";
            // 
            // txtRegisteredEmail
            // 
            this.txtRegisteredEmail.Location = new System.Drawing.Point(10, 24);
            this.txtRegisteredEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtRegisteredEmail.Name = "txtRegisteredEmail";
            this.txtRegisteredEmail.Size = new System.Drawing.Size(72, 24);
            this.txtRegisteredEmail.TabIndex = 12;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(41, 42);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 280);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // linkEULA
            // 
            this.linkEULA.AutoSize = true;
            this.linkEULA.BackColor = System.Drawing.Color.Transparent;
            this.linkEULA.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkEULA.Location = new System.Drawing.Point(396, 291);
            this.linkEULA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkEULA.Name = "linkEULA";
            this.linkEULA.Size = new System.Drawing.Size(97, 14);
            this.linkEULA.TabIndex = 25;
            this.linkEULA.TabStop = true;
            this.linkEULA.Text = "User Agreement";
            this.linkEULA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEULA_LinkClicked_1);
            // 
            // CallGraphButton
            // 
            this.CallGraphButton.BackColor = System.Drawing.Color.Black;
            this.CallGraphButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CallGraphButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CallGraphButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CallGraphButton.ForeColor = System.Drawing.Color.White;
            this.CallGraphButton.Location = new System.Drawing.Point(398, 154);
            this.CallGraphButton.Margin = new System.Windows.Forms.Padding(4);
            this.CallGraphButton.Name = "CallGraphButton";
            this.CallGraphButton.Size = new System.Drawing.Size(102, 29);
            this.CallGraphButton.TabIndex = 1;
            this.CallGraphButton.Text = "SSO";
            this.CallGraphButton.UseVisualStyleBackColor = false;
            this.CallGraphButton.Click += new System.EventHandler(this.CallGraphButton_Click);
            // 
            // ResultText
            // 
            this.ResultText.Location = new System.Drawing.Point(16, 105);
            this.ResultText.Margin = new System.Windows.Forms.Padding(4);
            this.ResultText.Multiline = true;
            this.ResultText.Name = "ResultText";
            this.ResultText.Size = new System.Drawing.Size(58, 18);
            this.ResultText.TabIndex = 27;
            // 
            // TokenInfoText
            // 
            this.TokenInfoText.Location = new System.Drawing.Point(82, 105);
            this.TokenInfoText.Margin = new System.Windows.Forms.Padding(4);
            this.TokenInfoText.Multiline = true;
            this.TokenInfoText.Name = "TokenInfoText";
            this.TokenInfoText.Size = new System.Drawing.Size(58, 18);
            this.TokenInfoText.TabIndex = 28;
            // 
            // howToSignIn
            // 
            this.howToSignIn.FormattingEnabled = true;
            this.howToSignIn.Items.AddRange(new object[] {
            "Use account used to signed-in in Windows (WAM)",
            "Use one of the Accounts known by Windows (WAM)",
            "Use any account (Azure AD)"});
            this.howToSignIn.Location = new System.Drawing.Point(10, 138);
            this.howToSignIn.Margin = new System.Windows.Forms.Padding(4);
            this.howToSignIn.Name = "howToSignIn";
            this.howToSignIn.Size = new System.Drawing.Size(356, 24);
            this.howToSignIn.TabIndex = 29;
            this.howToSignIn.Text = "Use account used to signed-in in Windows (WAM)";
            this.howToSignIn.SelectedIndexChanged += new System.EventHandler(this.UseWam_Changed);
            // 
            // SignOutButton
            // 
            this.SignOutButton.BackColor = System.Drawing.Color.Black;
            this.SignOutButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SignOutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SignOutButton.ForeColor = System.Drawing.Color.White;
            this.SignOutButton.Location = new System.Drawing.Point(16, 174);
            this.SignOutButton.Margin = new System.Windows.Forms.Padding(4);
            this.SignOutButton.Name = "SignOutButton";
            this.SignOutButton.Size = new System.Drawing.Size(100, 29);
            this.SignOutButton.TabIndex = 30;
            this.SignOutButton.Text = "SSO SignOut";
            this.SignOutButton.UseVisualStyleBackColor = false;
            this.SignOutButton.Visible = false;
            this.SignOutButton.Click += new System.EventHandler(this.SignOutButton_Click);
            // 
            // UseBrokerPreview
            // 
            this.UseBrokerPreview.AutoSize = true;
            this.UseBrokerPreview.Location = new System.Drawing.Point(10, 78);
            this.UseBrokerPreview.Margin = new System.Windows.Forms.Padding(4);
            this.UseBrokerPreview.Name = "UseBrokerPreview";
            this.UseBrokerPreview.Size = new System.Drawing.Size(114, 21);
            this.UseBrokerPreview.TabIndex = 31;
            this.UseBrokerPreview.Text = "BrokerPreview";
            this.UseBrokerPreview.UseVisualStyleBackColor = true;
            this.UseBrokerPreview.CheckedChanged += new System.EventHandler(this.UseBrokerPreview_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.howToSignIn);
            this.panel1.Controls.Add(this.UseBrokerPreview);
            this.panel1.Controls.Add(this.ResultText);
            this.panel1.Controls.Add(this.TokenInfoText);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.SignOutButton);
            this.panel1.Controls.Add(this.linkRegister);
            this.panel1.Controls.Add(this.txtRegisteredEmail);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Location = new System.Drawing.Point(277, 348);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(64, 25);
            this.panel1.TabIndex = 32;
            this.panel1.Visible = false;
            // 
            // labelModules
            // 
            this.labelModules.AutoSize = true;
            this.labelModules.BackColor = System.Drawing.Color.Transparent;
            this.labelModules.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModules.Location = new System.Drawing.Point(382, 47);
            this.labelModules.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelModules.Name = "labelModules";
            this.labelModules.Size = new System.Drawing.Size(126, 80);
            this.labelModules.TabIndex = 33;
            this.labelModules.Text = "- Single Asset SCR\r\n- Portfolio SCR\r\n- Tripartite\r\n- SAA\r\n- Portfolio Optimiser ";
            this.labelModules.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(396, 318);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(72, 14);
            this.linkLabel1.TabIndex = 34;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "User Manual";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btnTesterLogin
            // 
            this.btnTesterLogin.BackColor = System.Drawing.Color.DarkGray;
            this.btnTesterLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTesterLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTesterLogin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTesterLogin.ForeColor = System.Drawing.Color.White;
            this.btnTesterLogin.Location = new System.Drawing.Point(398, 376);
            this.btnTesterLogin.Margin = new System.Windows.Forms.Padding(4);
            this.btnTesterLogin.Name = "btnTesterLogin";
            this.btnTesterLogin.Size = new System.Drawing.Size(102, 29);
            this.btnTesterLogin.TabIndex = 35;
            this.btnTesterLogin.Text = "Tester Login";
            this.btnTesterLogin.UseVisualStyleBackColor = false;
            this.btnTesterLogin.Click += new System.EventHandler(this.btnTesterLogin_Click);
            // 
            // lblLocalhostMode
            // 
            this.lblLocalhostMode.AutoSize = true;
            this.lblLocalhostMode.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocalhostMode.ForeColor = System.Drawing.Color.Red;
            this.lblLocalhostMode.Location = new System.Drawing.Point(30, 9);
            this.lblLocalhostMode.Name = "lblLocalhostMode";
            this.lblLocalhostMode.Size = new System.Drawing.Size(418, 23);
            this.lblLocalhostMode.TabIndex = 36;
            this.lblLocalhostMode.Text = "RUNNING DEBUGGING LOCALHOST MODE";
            this.lblLocalhostMode.Visible = false;
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(527, 411);
            this.Controls.Add(this.lblLocalhostMode);
            this.Controls.Add(this.btnTesterLogin);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.labelModules);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.linkEULA);
            this.Controls.Add(this.CallGraphButton);
            this.Controls.Add(this.linkPrivacy);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.lblLoginTrademark);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FormLogin";
            this.Text = "Login by Work Account";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLogin_FormClosing);
            this.Load += new System.EventHandler(this.FormLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
