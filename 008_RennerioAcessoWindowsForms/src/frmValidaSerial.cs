/*
 * Activates a machine by checking a pasted key against the machine code shown on the form. The
 * code arrives through the constructor, is displayed and copied to the clipboard. The button
 * handler treats the entered key as a stored PBKDF2 hash and the displayed code as the password it
 * must match. On a match it rewrites a hidden file beside the entry executable and sets
 * DialogResult to OK, so a modal caller can continue.
 */
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Negocios;
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmValidaSerial : Form
    {
        public frmValidaSerial(string pID)
        {
            InitializeComponent();

            this.lblID.Text = pID;
            // Clipboard.SetText throws for a null or empty string and needs an STA thread, so pID
            // must not be empty.
            Clipboard.SetText(pID);
        }
   
        private void frmValidaSerial_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns true only when hashedPassword decodes to the 49-byte layout below and PBKDF2 of
        /// password with its salt yields the same 32 bytes. A null or malformed hash returns false,
        /// and a null password throws.
        /// </summary>
        public static bool VerifyHashedPassword(string hashedPassword, string password)
        {
            if (hashedPassword == null)
                return false;
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }

            byte[] hashedPasswordBytes;
            try
            {
                hashedPasswordBytes = Convert.FromBase64String(hashedPassword);
            }
            catch (FormatException)
            {
                return false;
            }
          
            // 0x31 is 49 bytes: a 0x00 marker at index 0, the salt at 1..16 and the subkey at
            // 17..48. A 48-byte input, or one starting with 0x01, is rejected.
            if ((hashedPasswordBytes.Length != 0x31) || (hashedPasswordBytes[0] != 0x00) ) return false;
                
            var salt = new byte[16];
            Buffer.BlockCopy(hashedPasswordBytes, 1, salt, 0, 16);
            var storedSubkey = new byte[32];
            Buffer.BlockCopy(hashedPasswordBytes, 17, storedSubkey, 0, 32);
                
            byte[] generatedSubkey;
            // This constructor uses HMAC-SHA1 with 1000 iterations, and both must match whatever
            // produced the key.
            using (var deriveBytes = new Rfc2898DeriveBytes(password, salt, 1000))
            {
                generatedSubkey = deriveBytes.GetBytes(0x20);
            }
            return ByteArraysEqual(storedSubkey, generatedSubkey);
                
        }
        /// <summary>
        /// Equal references, including both null, count as equal; otherwise the lengths and then
        /// each byte are compared.
        /// </summary>
        private static bool ByteArraysEqual(byte[] b0, byte[] b1)
        {
            if (b0 == b1) return true;
            if (b0 == null || b1 == null) return false;
            if (b0.Length != b1.Length) return false;
            for (var i = 0; i < b0.Length; i++)
            {
                if (b0[i] != b1[i]) return false;
            }

            return true;
        }

        private void btnValidarChave_Click(object sender, EventArgs e)
        {
                // The typed key is the hash and the machine code is the password, so each key fits
                // one code.
                if (VerifyHashedPassword(this.txtRecebeChave.Text, this.lblID.Text))
                {
                    XtraMessageBox.Show("CHAVE DE VALIDAÇÃO. \n OK");
                    var Executavel = System.Reflection.Assembly.GetEntryAssembly();
                    // Swaps the executable's file name in its full path for Rennerio.bwd, which
                    // places the file in the executable's folder.
                    var Configuracoes = Executavel.Location.Replace(Executavel.ManifestModule.Name, "Rennerio.bwd");
                    if (File.Exists(Configuracoes))
                    {
                        // A previous run left this file hidden, and File.Create fails on a hidden
                        // file, so it is deleted first.
                        File.Delete(Configuracoes);
                    }
                    using (FileStream fs = File.Create(Configuracoes))
                    {

                        // Each value passes through Util.Base64Encode and is followed by a
                        // newline, giving one entry per line with the entered key first.
                        Byte[] txt = new UTF8Encoding(true).GetBytes(Util.Base64Encode(this.txtRecebeChave.Text)
                        + Environment.NewLine + Util.Base64Encode("ConnectString") + Environment.NewLine
                        + Util.Base64Encode("Data Source=db-server.example;Initial Catalog=RENNERIO-ACESSO;Persist Security Info=True;User ID=sa;Password=CHANGE_ME;Connection Timeout=30;")
                        + Environment.NewLine + Util.Base64Encode("BWD") + Environment.NewLine+ Util.Base64Encode("Usuario")
                        + Environment.NewLine + Util.Base64Encode("Senha") + Environment.NewLine + Util.Base64Encode("Este")
                        + Environment.NewLine + Util.Base64Encode("Software") + Environment.NewLine + Util.Base64Encode("É") 
                        + Environment.NewLine + Util.Base64Encode("Da") + Environment.NewLine + Util.Base64Encode("CaltaRex")
                        + Environment.NewLine + Util.Base64Encode("Fulano") + Environment.NewLine + Util.Base64Encode("Programador")
                        + Environment.NewLine + Util.Base64Encode("Master") + Environment.NewLine + Util.Base64Encode("AlneRix")
                        + Environment.NewLine);
                        fs.Write(txt, 0, txt.Length);
                       
                    }
                    FileInfo fi_new_file = new FileInfo(Configuracoes);
                    // The attribute is set after the using block has closed the stream.
                    fi_new_file.Attributes = fi_new_file.Attributes | FileAttributes.Hidden;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("CHAVE DE VALIDAÇÃO, NÃO É VALIDA.");
                }
        }
    }
}
