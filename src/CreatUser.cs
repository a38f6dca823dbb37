/*
 * A Windows Forms dialog that creates a user account from owner, farm, permission, contact and
 * password inputs. On load it fills the owner list. Picking an owner loads that owner's farms, and
 * picking a farm loads the permissions available for that farm and the caller's rank. Each list is
 * mirrored by a dictionary from list position to database id. Save validates every field, builds
 * or takes a password, writes the user through SqlManager and, when an email is given, mails the
 * password.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Emu_Farm
{
    /** Class CreatUser:
     * Creates a form for a new user account.
     * Inherets: Form
     */
    public class CreatUser : Form
    {
        /// <summary>
        /// One shared cryptographic generator serves every NextRandom call.
        /// </summary>
        private static readonly RNGCryptoServiceProvider Random = new RNGCryptoServiceProvider();
        /// <summary>
        /// Read only in CreatUser_Load, so it must be set before the form is shown: true lists all
        /// owners, false lists only the caller's owner and locks the choice.
        /// </summary>
        public bool allOwner { get; set; }
        /// <summary>
        /// Passed to permRankNorm so the permission list depends on the rank of the user opening
        /// the form.
        /// </summary>
        public int userrank { get; set; }
        /// <summary>
        /// Maps a cbOwner item position to its owner_id; cbOwner.SelectedIndex is the key used on
        /// lookup.
        /// </summary>
        private Dictionary<int, int> owners;
        /// <summary>
        /// Rebuilt on each owner change; maps a cbFarm position to the farm id taken from column 1
        /// of the farm query.
        /// </summary>
        private Dictionary<int, int> farms;
        /// <summary>
        /// Rebuilt on each farm change; maps a cbPermissions position to perm_id.
        /// </summary>
        private Dictionary<int, int> permissions;
        /// <summary>
        /// Set by checkFields on success and read afterwards by btnSave_Click, so the password that
        /// was saved is the one that gets mailed.
        /// </summary>
        private string password;
        /// <summary>
        /// Case-insensitive: a local part of dot-separated atoms, '@', one or more domain labels
        /// each ending in a dot, then either any two letters or one of the listed top-level names.
        /// </summary>
        internal const string EmailRule = @"(?i)^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+(?:[A-Z]{2}|com|org|net|edu|gov|mil|biz|info|mobi|name|aero|asia|jobs|museum)$";
        /// <summary>
        /// Lookaheads require 8 to 16 characters with at least one lower-case letter, one
        /// upper-case letter, one digit and one non-word character.
        /// </summary>
        internal const string PasswordRule = @"^(?=.{8,16}$)(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*\W).*$";
        private SqlManager sqlConn;

        #region Window Refresh controll
        private IContainer components = null;
        #endregion
        public CreatUser()
        {
            
            sqlConn = new SqlManager();
            owners = new Dictionary<int, int>();

            InitializeComponent();

        }
        
        /// <summary>
        /// Fills cbOwner and records each row's position so index i in the combo maps to that row's
        /// owner_id. When the list is locked, selecting index 0 raises
        /// cbOwner_SelectedIndexChanged, which loads the farms at once.
        /// </summary>
        private void CreatUser_Load(object sender, EventArgs e)
        {
            DataTable ownerData;
            if (allOwner)
            {
                ownerData = sqlConn.getOwnersNames();
            }
            else
            {
                ownerData = sqlConn.getOwnerInfo();
            }
            cbOwner.Items.Clear();
            foreach (DataRow row in ownerData.Rows)
            {
                cbOwner.Items.Add(row["owner_name"]);
                // The key is the row's position in the table, which equals its position in cbOwner
                // because items are added in the same order.
                owners.Add(ownerData.Select().ToList().IndexOf(row), (int)row["owner_id"]);
            }
            if (!allOwner)
            {
                cbOwner.Enabled = false;
                cbOwner.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Ignores a cleared selection (-1); otherwise replaces the farm items and the farms map
        /// with those of the selected owner.
        /// </summary>
        private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cbOwner.SelectedIndex != -1)
            {
                cbFarm.Items.Clear();
                DataTable farmData = sqlConn.getFarmByOwner(owners[cbOwner.SelectedIndex]);
                int rows = farmData.Rows.Count;
                farms = new Dictionary<int, int>();
                for (int i = 0; i < rows; i++)
                {
                    // Column 1 holds the farm id and column 0 the display name.
                    farms.Add(i, (int)farmData.Rows[i][1]);
                    cbFarm.Items.Add(farmData.Rows[i][0]);
                }
            }

        }

        /*
        * returns a random number from minValue up to, but not including, maxValue
        */
        private static int NextRandom(int minValue, int maxValue)
        {
            // An empty or inverted range returns minValue, so the modulo below never divides by
            // zero.
            if (maxValue <= minValue)
            {
                return minValue;
            }
            byte[] bytes = new byte[4];
            Random.GetBytes(bytes);
            uint value = BitConverter.ToUInt32(bytes, 0);
            // Example: minValue 3, maxValue 8 gives value % 5 + 3, a result from 3 to 7.
            return minValue + (int)(value % (uint)(maxValue - minValue));
        }

        /*
        * generate a random string of n length
        * return: random generated string.
        */
        internal static string PasswordGenerator(int passwordLength, bool strongPassword)
        {
            // With strongPassword, a position j gets a special character when j is divisible by a
            // fresh random divisor from 3 to passwordLength-1. Position 0 always qualifies because
            // 0 % n is 0. For length 8 and a divisor of 3 at j=6, position 6 is special too. The
            // letter set leaves out lower-case l and upper-case I.
            const string HighSpecialCharacters = @"!#$%&'()*+,-./:;<=>?@[\]_";
            const string allowedChars = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNOPQRSTUVWXYZ0123456789";
            char[] chars = new char[passwordLength];
                for (int j = 0; j < passwordLength; j++)
                {
                if (strongPassword && j % NextRandom(3, passwordLength) == 0)
                {
                    chars[j] = HighSpecialCharacters[NextRandom(0, HighSpecialCharacters.Length)];
                }
                else
                {
                    chars[j] = allowedChars[NextRandom(0, allowedChars.Length)];
                }

                }
            return new string(chars);

        }

        /// <summary>
        /// Gathers missing and invalid fields into two messages. Any missing field is reported
        /// alone, and invalid fields are shown only when nothing is missing. On success it sets
        /// password and returns createUser's result, so false also covers a failed insert.
        /// </summary>
        private bool checkFields()
        {
            //Check for missing / Invalid items
            string missing = "The following fields are required but missing: ";
            // The three phone boxes (3, 3 and 4 characters) are joined, e.g. "555"+"123"+"4567"
            // parses to 5551234567. An empty or non-numeric result makes long.Parse throw and
            // marks the phone invalid.
            string phone = tbPhone1.Text + tbPhone2.Text + tbPhone3.Text ;
            bool invalidfields = false;
            string invalid = "The following fields have invalid input: ";
            long phone_num = 0;

            try
            {
                phone_num = long.Parse(phone);
            }
            catch (Exception)
            {
                
                invalidfields = true;
                invalid += "Phone Number";
            }

          
            bool missingfields = false;
            

            if (String.IsNullOrEmpty(tbUserName.Text))
            {
                missingfields = true;
                missing += "Username";
            }
            
            //Check if a password is being set
            if(cbSetPass.Checked)
            {
              if(!(Regex.IsMatch(tbPassword.Text, PasswordRule)))
                {
                    //Password does not follow requirements of 8-16 Characters, numbers, upper and lower, and special characters
                    if (invalidfields)
                    {
                        invalid += ", Password (Must contain numbers, lower case and upper case numbers, and special characters.)";
                    }
                    else
                    {
                        invalidfields = true;
                        invalid += "Password (Must contain numbers, lower case and upper case numbers, and special characters.)";
                    }
                }
            }


            //Check Information
            if (String.IsNullOrEmpty(tbEmail.Text))
            {
                if (!cbSetPass.Checked)
                {
                    if (missingfields)
                    {
                        missing += ", Email Adress must be set if not setting a password";
                    }
                    else
                    {
                        missingfields = true;
                        missing += "Email Adress must be set if not setting a password";
                    }
                }
                else
                {
                    // With a typed password and no email, the user must confirm. Answering No
                    // returns false at once, before the other fields are checked.
                    if(!(MessageBox.Show("If you do not enter an email address the user won't be able to reset their password.  Do you want to continue?",
                    "Missing Email Address", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes))
                    {
                        return false;
                    }
                }
            }
            else
            {
                Regex emailPattern = new Regex(EmailRule);
                if(!(emailPattern.IsMatch(tbEmail.Text)))
                {
                    if(invalidfields)
                    {
                        invalid += ", Email Address";
                    }
                    else
                    {
                        invalidfields = true;
                        invalid += "Email address";
                    }
                }

            }

            if(String.IsNullOrEmpty(tbStreet1.Text))
            {
                if (missingfields)
                {
                    missing += ", Street 1";
                }
                else
                {
                    missingfields = true;
                    missing += "Street 1";
                }
            }

            if (String.IsNullOrEmpty(tbCity.Text))
            {
                if (missingfields)
                {
                    missing += ", City";
                }
                else
                {
                    missingfields = true;
                    missing += "City";
                }
            }

            if (String.IsNullOrEmpty(tbState.Text))
            {
                if (missingfields)
                {
                    missing += ", State";
                }
                else
                {
                    missingfields = true;
                    missing += "State";
                }
            }
            if (String.IsNullOrEmpty(tbPostal.Text))
            {
                if (missingfields)
                {
                    missing += ", Postal";
                }
                else
                {
                    missingfields = true;
                    missing += "Postal";
                }
            }
            if (cbFarm.SelectedIndex == -1)
            {
                if (missingfields)
                {
                    missing += ", Farm";
                }
                else
                {
                    missingfields = true;
                    missing += "Farm";
                }
            }
            if (cbPermissions.SelectedIndex == -1)
            {
                if (missingfields)
                {
                    missing += ", Permissions";
                }
                else
                {
                    missingfields = true;
                    missing += "Permissions";
                }
            }
            if (missingfields)
            {
                MessageBox.Show(missing, "Information Missing",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else if (invalidfields)
            {
                MessageBox.Show(invalid, "Invalid Entries", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else
            {
                //create password
                password = "";
                if (cbSetPass.Checked)
                {
                    password = tbPassword.Text;
                }
                else
                {
                    password = PasswordGenerator(8, true);
                }
                // Stays -1 when the selected index has no entry in permissions.
                int permission = -1;
                if (permissions.ContainsKey(cbPermissions.SelectedIndex))
                {
                    permission = permissions[cbPermissions.SelectedIndex];
                }
                // owners, farms and permissions are keyed by combo position, so the combos'
                // current indexes select the ids that are stored.
                return sqlConn.createUser(password, tbUserName.Text, owners[cbOwner.SelectedIndex],
                    permission, farms[cbFarm.SelectedIndex], tbEmail.Text, phone_num, true,tbStreet1.Text,
                    tbStreet2.Text, tbCity.Text, tbState.Text, tbPostal.Text);

            }
        }

        /// <summary>
        /// The form closes only after checkFields succeeds. Mail goes out only when an email was
        /// entered, using the password checkFields just stored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (checkFields())
            {
                if (!String.IsNullOrEmpty(tbEmail.Text))
                {
                    mailPassword(tbEmail.Text, password);
                }
                this.Close();
            }
        }

        /// <summary>
        /// Reads the server and port from application settings, sends over SSL, and puts the
        /// password in plain text in the body. The using declarations dispose the client and
        /// message when the method returns.
        /// </summary>
        public static void mailPassword(string email, string password)
        {
            using SmtpClient SMTPServer = new SmtpClient(Properties.Settings.Default.SmtpServer, Properties.Settings.Default.SmtpPort);
            SMTPServer.EnableSsl = true;
            NetworkCredential creds = new NetworkCredential("appmailer@mailhost.example", "YOUR_SMTP_PASSWORD");
            SMTPServer.Credentials = creds;
            using MailMessage Message = new MailMessage("Admin@mailhost.example", email);
            MailAddress senderAddress = new MailAddress("admin@mailhost.example");
            Message.Subject = "Password Reset";
            Message.Sender = senderAddress;
            Message.Body = "A password reset was requested for your user account.\nYour temporary password is " + password;
            SMTPServer.Send(Message);
        }

        /// <summary>
        /// Loads the permissions allowed for the selected farm at this form's userrank, and
        /// rebuilds cbPermissions and the permissions map together so their positions match.
        /// </summary>
        private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFarm.SelectedIndex != -1)
            {
                DataTable tb = sqlConn.permRankNorm(farms[cbFarm.SelectedIndex], userrank);
                cbPermissions.Items.Clear();
                permissions = new Dictionary<int, int>();
                for (int i = 0; i < tb.Rows.Count;i++)
                {
                    cbPermissions.Items.Add(tb.Rows[i]["permissions_name"]);
                    permissions.Add(i, (int)tb.Rows[i]["perm_id"]);
                }
            }
        }

        /// <summary>
        /// Attached to the Owner label's Click event in InitializeComponent; the body is empty.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to the Farm label's Click event in InitializeComponent; the body is empty.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {

        }

        #region Window Refresh controll
        /// <summary>
        /// Disposes the designer container when it exists, then lets Form release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds and lays out the controls. It wires cbOwner to load farms, cbFarm to load
        /// permissions, Save to btnSave_Click and Exit to a plain Close, and hooks Load to
        /// CreatUser_Load. MaxLength caps state at 2 characters, postal code at 9, and the phone
        /// parts at 3, 3 and 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.tbEmail = new TextBox();
            this.label12 = new Label();
            this.label11 = new Label();
            this.tbPassword = new TextBox();
            this.cbSetPass = new CheckBox();
            this.tbPhone3 = new TextBox();
            this.label10 = new Label();
            this.tbPhone2 = new TextBox();
            this.label9 = new Label();
            this.tbPhone1 = new TextBox();
            this.label8 = new Label();
            this.label3 = new Label();
            this.tbPostal = new TextBox();
            this.label4 = new Label();
            this.tbState = new TextBox();
            this.label5 = new Label();
            this.tbCity = new TextBox();
            this.label6 = new Label();
            this.tbStreet2 = new TextBox();
            this.label7 = new Label();
            this.tbStreet1 = new TextBox();
            this.tbUserName = new TextBox();
            this.lable3 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cbOwner = new ComboBox();
            this.cbFarm = new ComboBox();
            this.btnSave = new Button();
            this.btnExit = new Button();
            this.cbPermissions = new ComboBox();
            this.label13 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.tbEmail);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.tbPassword);
            this.groupBox1.Controls.Add(this.cbSetPass);
            this.groupBox1.Controls.Add(this.tbPhone3);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tbPhone2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbPhone1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbPostal);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbState);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbCity);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbStreet2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbStreet1);
            this.groupBox1.Controls.Add(this.tbUserName);
            this.groupBox1.Controls.Add(this.lable3);
            this.groupBox1.Location = new Point(12, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(480, 203);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "User Information";
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbEmail.Location = new Point(87, 173);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new Size(387, 20);
            this.tbEmail.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(6, 180);
            this.label12.Name = "label12";
            this.label12.Size = new Size(79, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "E-mail Address:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(6, 150);
            this.label11.Name = "label11";
            this.label11.Size = new Size(56, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "Password:";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new Point(87, 147);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new Size(286, 20);
            this.tbPassword.TabIndex = 13;
            // 
            // cbSetPass
            // 
            this.cbSetPass.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbSetPass.AutoSize = true;
            this.cbSetPass.Location = new Point(383, 149);
            this.cbSetPass.Name = "cbSetPass";
            this.cbSetPass.Size = new Size(91, 17);
            this.cbSetPass.TabIndex = 14;
            this.cbSetPass.Text = "Set Password";
            this.cbSetPass.UseVisualStyleBackColor = true;
            // 
            // tbPhone3
            // 
            this.tbPhone3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbPhone3.Location = new Point(440, 123);
            this.tbPhone3.MaxLength = 4;
            this.tbPhone3.Name = "tbPhone3";
            this.tbPhone3.Size = new Size(34, 20);
            this.tbPhone3.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(430, 126);
            this.label10.Name = "label10";
            this.label10.Size = new Size(10, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "-";
            // 
            // tbPhone2
            // 
            this.tbPhone2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbPhone2.Location = new Point(405, 123);
            this.tbPhone2.MaxLength = 3;
            this.tbPhone2.Name = "tbPhone2";
            this.tbPhone2.Size = new Size(25, 20);
            this.tbPhone2.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(397, 126);
            this.label9.Name = "label9";
            this.label9.Size = new Size(10, 13);
            this.label9.TabIndex = 27;
            this.label9.Text = ")";
            // 
            // tbPhone1
            // 
            this.tbPhone1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbPhone1.Location = new Point(372, 123);
            this.tbPhone1.MaxLength = 3;
            this.tbPhone1.Name = "tbPhone1";
            this.tbPhone1.Size = new Size(25, 20);
            this.tbPhone1.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(287, 126);
            this.label8.Name = "label8";
            this.label8.Size = new Size(87, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Phone Number: (";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new Size(57, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Address 1:";
            // 
            // tbPostal
            // 
            this.tbPostal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbPostal.Location = new Point(87, 123);
            this.tbPostal.MaxLength = 9;
            this.tbPostal.Name = "tbPostal";
            this.tbPostal.Size = new Size(194, 20);
            this.tbPostal.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 74);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Address 2:";
            // 
            // tbState
            // 
            this.tbState.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbState.Location = new Point(440, 97);
            this.tbState.MaxLength = 2;
            this.tbState.Name = "tbState";
            this.tbState.Size = new Size(34, 20);
            this.tbState.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 100);
            this.label5.Name = "label5";
            this.label5.Size = new Size(27, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "City:";
            // 
            // tbCity
            // 
            this.tbCity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbCity.Location = new Point(87, 97);
            this.tbCity.MaxLength = 45;
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new Size(306, 20);
            this.tbCity.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(399, 100);
            this.label6.Name = "label6";
            this.label6.Size = new Size(35, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "State:";
            // 
            // tbStreet2
            // 
            this.tbStreet2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbStreet2.Location = new Point(87, 71);
            this.tbStreet2.MaxLength = 45;
            this.tbStreet2.Name = "tbStreet2";
            this.tbStreet2.Size = new Size(387, 20);
            this.tbStreet2.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 126);
            this.label7.Name = "label7";
            this.label7.Size = new Size(67, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Postal Code:";
            // 
            // tbStreet1
            // 
            this.tbStreet1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbStreet1.Location = new Point(87, 45);
            this.tbStreet1.MaxLength = 45;
            this.tbStreet1.Name = "tbStreet1";
            this.tbStreet1.Size = new Size(387, 20);
            this.tbStreet1.TabIndex = 5;
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new Point(87, 19);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new Size(383, 20);
            this.tbUserName.TabIndex = 4;
            // 
            // lable3
            // 
            this.lable3.AutoSize = true;
            this.lable3.Location = new Point(6, 22);
            this.lable3.Name = "lable3";
            this.lable3.Size = new Size(58, 13);
            this.lable3.TabIndex = 0;
            this.lable3.Text = "Username:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Owner";
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(30, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Farm";
            this.label2.Click += new EventHandler(this.label2_Click);
            // 
            // cbOwner
            // 
            this.cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbOwner.FormattingEnabled = true;
            this.cbOwner.Location = new Point(80, 12);
            this.cbOwner.Name = "cbOwner";
            this.cbOwner.Size = new Size(412, 21);
            this.cbOwner.TabIndex = 1;
            this.cbOwner.SelectedIndexChanged += new EventHandler(this.cbOwner_SelectedIndexChanged);
            // 
            // cbFarm
            // 
            this.cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbFarm.FormattingEnabled = true;
            this.cbFarm.Location = new Point(80, 39);
            this.cbFarm.Name = "cbFarm";
            this.cbFarm.Size = new Size(412, 21);
            this.cbFarm.TabIndex = 2;
            this.cbFarm.SelectedIndexChanged += new EventHandler(this.cbFarm_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(417, 315);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExit.Location = new Point(336, 315);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += (s, e) => this.Close();
            // 
            // cbPermissions
            // 
            this.cbPermissions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbPermissions.FormattingEnabled = true;
            this.cbPermissions.Location = new Point(80, 66);
            this.cbPermissions.Name = "cbPermissions";
            this.cbPermissions.Size = new Size(412, 21);
            this.cbPermissions.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(12, 69);
            this.label13.Name = "label13";
            this.label13.Size = new Size(65, 13);
            this.label13.TabIndex = 39;
            this.label13.Text = "Permissions:";
            // 
            // CreatUser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(504, 350);
            this.Controls.Add(this.cbPermissions);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbFarm);
            this.Controls.Add(this.cbOwner);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new Size(520, 345);
            this.Name = "CreatUser";
            this.Text = "   ";
            this.Load += new EventHandler(this.CreatUser_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Control fields assigned in InitializeComponent; checkFields reads the text boxes and
        /// combos by these names.
        /// </summary>
        private GroupBox groupBox1;
        private Label lable3;
        private Label label1;
        private Label label2;
        private ComboBox cbOwner;
        private ComboBox cbFarm;
        private TextBox tbPhone3;
        private Label label10;
        private TextBox tbPhone2;
        private Label label9;
        private TextBox tbPhone1;
        private Label label8;
        private Label label3;
        private TextBox tbPostal;
        private Label label4;
        private TextBox tbState;
        private Label label5;
        private TextBox tbCity;
        private Label label6;
        private TextBox tbStreet2;
        private Label label7;
        private TextBox tbStreet1;
        private TextBox tbUserName;
        private Label label12;
        private Label label11;
        private TextBox tbPassword;
        private CheckBox cbSetPass;
        private TextBox tbEmail;
        private Button btnSave;
        private Button btnExit;
        private ComboBox cbPermissions;
        private Label label13;
    }
}
