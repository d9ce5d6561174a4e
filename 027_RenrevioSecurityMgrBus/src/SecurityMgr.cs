/*
 * Runs a two-step login against an Entity Framework database. Login looks up the user and returns
 * a salt derived from the login time. LoginChallenge then decrypts the supplied password with
 * TripleDES keyed by that same salt and compares it with the stored one. The instance holds the
 * login time, the matched entity and the authenticated flag between calls. Login must therefore
 * come first, and the challenge must follow within 10 minutes. GetUserAppTokens succeeds only
 * after a passed challenge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrevio.SecurityMgr.Bus.Utilities;
using Renrevio.SecurityMgr.Db;

namespace Renrevio.SecurityMgr.Bus
{
    public class SecurityMgr
    {
        private int appId;
        private int? entityId;
        private bool isUserAuthenticated;

        private string connectionString;
        /// <summary>
        /// Set by Login; both the salt and its 10-minute window are computed from it.
        /// </summary>
        private DateTime? loginTime;

        public SecurityMgr(string appName, string machine = "localhost", string database = "Renrevio.Main")
        {
            isUserAuthenticated = false;
            loginTime = null;

            connectionString = string.Format("metadata=res://*/SecurityModel.csdl|res://*/SecurityModel.ssdl|res://*/SecurityModel.msl;provider=System.Data.SqlClient;provider connection string=\"Data Source={0}\\BraleVio;Initial Catalog={1};Integrated Security=True\"", machine, database);

            using (var ctx = new SecurityModelContainer(connectionString))
            {
                if (!ctx.DatabaseExists())
                {
                    ctx.CreateDatabase();
                }

                // FirstOrDefault on an int gives 0 when no app has this name.
                appId = ctx.Apps.Where(x => x.Name == appName).Select(x => x.Id).FirstOrDefault();
            }
        }

        /// <summary>
        /// Produces uppercase hex, two digits per byte, with a dash after every second byte except
        /// at the end: {0x1A, 0x2B, 0x3C} gives "1A2B-3C".
        /// </summary>
        public static string GetHexString(byte[] data)
        {
            string output = string.Empty;

            for (int i = 0; i < data.Length; i++)
            {
                byte c = data[i];

                int b = c;
                int lowNibble = b & 0x0f;
                int hiNibble = (b >> 4) & 0x0f;

                if (hiNibble > 9)
                    output += ((char)((hiNibble - 10) + 'A')).ToString();
                else
                    output += hiNibble.ToString();

                if (lowNibble > 9)
                    output += ((char)((lowNibble - 10) + 'A')).ToString();
                else
                    output += lowNibble.ToString();

                if ((i + 1) != data.Length && (((i + 1) % 2) == 0))
                    output += "-";
            }

            return output;
        }

        private bool IsUserAuthenticated()
        {
            return isUserAuthenticated && entityId.HasValue;
        }

        public string Login(string username)
        {
            bool userFound = false;

            // Drops any earlier session before the lookup, so every Login needs a new challenge.
            entityId = null;
            isUserAuthenticated = false;
            loginTime = DateTime.Now;

            using (var ctx = new SecurityModelContainer(connectionString))
            {
                // The login name is matched case-insensitively; with no match, entityId stays
                // null.
                var userinfo = ctx.EntityLogins.Where(x => string.Compare(x.LoginName, username, true) == 0).FirstOrDefault();
                if (userinfo != null)
                {
                    entityId = userinfo.EntityId;
                    userFound = true;
                }
            }

            // An unknown user still gets an MD5-based salt of the same length, built from the
            // "Invalid" prefix instead.
            return CreateLoginSalt(userFound);
        }

        public bool LoginChallenge(string pwd)
        {
            bool isValid = false;

            try
            {
                // Recomputes the salt with the valid prefix. This throws if Login was never called
                // or 10 minutes have passed, and the catch below turns either case into false.
                string key = CreateLoginSalt();
                Encryption enc = new Encryption(key, Encryption.Algorithm.TripleDES);

                string originalPwd = enc.Decrypt(pwd);
                using (var ctx = new SecurityModelContainer(connectionString))
                {
                    var userinfo = ctx.EntityLogins.Where(x => x.EntityId == entityId).FirstOrDefault();
                    if (userinfo != null)
                    {
                        isValid = userinfo.LoginPassword == originalPwd;
                        isUserAuthenticated = isValid;
                    }
                }
            }
            catch (Exception)
            {
                isValid = false;
            }
            finally
            {
                // A failed challenge clears the matched entity, so a retry needs a new Login.
                if (!isValid)
                    entityId = null;
            }

            return isValid;
        }

        /// <summary>
        /// tokens is always a new empty dictionary; the result only reports whether the user is
        /// authenticated.
        /// </summary>
        public bool GetUserAppTokens(out Dictionary<string, List<string>> tokens)
        {
            tokens = new Dictionary<string, List<string>>();

            if (!IsUserAuthenticated())
                return false;

            return true;
        }

        private string CreateLoginSalt(bool valid = true)
        {
            if (!loginTime.HasValue)
            {
                throw new InvalidOperationException("Invalid calling sequence.");
            }

            if ((DateTime.Now - loginTime.Value).TotalMinutes < 10)
            {
                string input = (valid ? "BraleVio" : "Invalid");
                // Appends the stored login time as fraction digits, year, seconds, month, minutes,
                // day and hour, so Login and LoginChallenge build the same input.
                input += loginTime.Value.ToString("fffffyyyyssMMmmddHH");

                byte[] unecrypted = System.Text.Encoding.Unicode.GetBytes(input);

                var mds = System.Security.Cryptography.MD5.Create();
                byte[] encrypted = mds.ComputeHash(unecrypted);

                // The 16 hash bytes are read as UTF-16, giving an 8-character string that
                // Encryption uses as its password.
                return System.Text.Encoding.Unicode.GetString(encrypted);
            }
            else
            {
                throw new TimeoutException("Too much time has passed!");
            }
        }
    }
}
