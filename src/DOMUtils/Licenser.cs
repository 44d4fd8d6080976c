using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Gartalia.DOMUtils
{
    /// <summary>
    /// Checks the licence file of this copy. A licence is Base64 text that, decrypted with the
    /// AES Key and IV, begins with SignFile and then holds the user name, the LicenseType and
    /// the expiry date (yyyy-MM-dd), one a line.
    /// </summary>
    public static class Licenser
    {
        private static readonly ILicenseParametersProvider parameters = new LicenseParameters();

        private static LicenseStatus status = LicenseStatus.Unchecked;

        private static LicenseInformation info;

        /// <summary>Licence status, checked on first reading.</summary>
        public static LicenseStatus Status
        {
            get
            {
                if (status == LicenseStatus.Unchecked)
                {
                    Check();
                }
                return status;
            }
        }

        /// <summary>True only when the copy is registered and the licence has not expired.</summary>
        public static bool Licensed
        {
            get { return Status == LicenseStatus.Registered; }
        }

        /// <summary>The licence details when registered, else null.</summary>
        public static LicenseInformation? LicenseInfo
        {
            get { return Status == LicenseStatus.Registered ? info : (LicenseInformation?)null; }
        }

        /// <summary>
        /// Stores a registration key that is valid for the user and checks the status again.
        /// Any other key is refused and changes nothing.
        /// </summary>
        public static bool Register(string userName, string key)
        {
            if (Verify(key, out LicenseInformation li) != LicenseStatus.Registered || li.UserName != userName)
            {
                return false;
            }

            File.WriteAllText(parameters.IDFile, key);
            Check();
            return Licensed;
        }

        /// <summary>Reads the licence file and sets the status.</summary>
        internal static void Check()
        {
            if (!File.Exists(parameters.IDFile))
            {
                status = LicenseStatus.Unregistered;
                return;
            }

            try
            {
                status = Verify(File.ReadAllText(parameters.IDFile), out info);
            }
            catch (IOException)
            {
                status = LicenseStatus.Error;
            }
        }

        private static LicenseStatus Verify(string key, out LicenseInformation li)
        {
            li = new LicenseInformation();

            try
            {
                byte[] data;
                using (var aes = Aes.Create())
                using (var decryptor = aes.CreateDecryptor(parameters.Key, parameters.IV))
                {
                    byte[] cipher = Convert.FromBase64String(key.Trim());
                    data = decryptor.TransformFinalBlock(cipher, 0, cipher.Length);
                }

                byte[] sign = parameters.SignFile;
                if (data.Length < sign.Length || !data.Take(sign.Length).SequenceEqual(sign))
                {
                    return LicenseStatus.Error;
                }

                string[] fields = Encoding.UTF8.GetString(data, sign.Length, data.Length - sign.Length).Split('\n');
                if (fields.Length != 3 || fields[0].Length == 0 || !Enum.IsDefined(typeof(LicenseType), fields[1]))
                {
                    return LicenseStatus.Error;
                }

                li.UserName = fields[0];
                li.License = (LicenseType)Enum.Parse(typeof(LicenseType), fields[1]);
                DateTime expiry = DateTime.ParseExact(fields[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);

                return expiry < DateTime.Today ? LicenseStatus.Expired : LicenseStatus.Registered;
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException || ex is ArgumentException)
            {
                return LicenseStatus.Error;
            }
        }
    }
}
