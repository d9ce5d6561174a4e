using System;
using System.Linq;
using System.IO;
using LANNOLOR.Common;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;


namespace RENREVIO.Common
{
    public static class SettingsWrapper
    {
        /// <summary>
        /// Gets the setting file for the device
        /// </summary>
        /// <param name="deviceName">The name of the device</param>
        /// <param name="path">The path of the device's settings file</param>
        /// <param name="method">The serialization method</param>
        /// <param name="timeout">How long to keep the settings file open - if zero, do not keep the setting file open.</param>
        /// <param name="backupDbPath">The folder of the pdaplus.db file</param>
        /// <param name="copyFromBackup">Indicates that the settings file in the backup database is copied to the File System</param>
        /// <returns>The settings file.</returns>
        public static Settings GetSettings(string deviceName, string path, SerializationMethod method, int timeout, string backupDbPath, out bool copyFromBackup)
        {
            // Null is returned when the settings file is still missing at the end, so callers must
            // check before use.
            Settings settingsFile = null;
            copyFromBackup = false;

            // One database object serves both the sync pass and the restore pass; each pass opens
            // it and closes it in its own finally block.
            LANNOLOR.DB4CLR.DB4 pdaPlusDb = new DB4();

            pdaPlusDb.DatabaseName = Path.Combine(backupDbPath, "pdaplus.db");
            
            // Settings file has to be present in the Windows directory for a device to be used
            // If it is not there but present in the Backup Db, copy it over
            if (File.Exists(path) == false)
            {
                // A missing file skips the sync and goes straight to the restore pass below.
                copyFromBackup = true;
            }
            else
            {
                // Sync the file in the backupdb with the windows directory
                try
                {
                    // The whole file is read first so that its exact text becomes the record's
                    // data, even when it has not changed.
                    using (StreamReader reader = new StreamReader(path))
                    {
                        string settings = reader.ReadToEnd();

                        // Regardless it is changed or not, sync the setting file with PDAPlus.db
                        try
                        {
                            DB4RC dRC = pdaPlusDb.Open();
                            if (dRC != DB4RC.DB4OK)
                            {
                                throw new DB4Exception(string.Format("Error opening database '{0}'.  Failed with error code {1}", pdaPlusDb.DatabaseName, dRC.ToString()));
                            }

                            PDA_Lic license = new PDA_Lic();
                            // The record key is the device name plus "_Settings" with every other
                            // key field zero; the restore pass below must build the same key or it
                            // will not find this record.
                            license.szName = string.Format("{0}_Settings", deviceName);
                            license.bDeviceType = 0;
                            license.lHerd = 0;
                            license.iRpt = 0;
                            license.iSeq = 0;

                            // Not found means the record is added; found means it is overwritten.
                            // Any other return code leaves the database untouched without raising
                            // an error.
                            dRC = pdaPlusDb.Read(license, true);
                            if (dRC == DB4RC.DB4NOTFOUND)
                            {
                                license.szData = settings;
                                dRC = pdaPlusDb.Add(license);
                                if (dRC != DB4RC.DB4OK)
                                {
                                    throw new DB4Exception(string.Format("Error writing settings to pdaplus.db for device - {0}.  Return code {1}", deviceName, dRC.ToString()));
                                }
                            }
                            else if (dRC == DB4RC.DB4OK)
                            {
                                license.szData = settings;
                                dRC = pdaPlusDb.Update(license);
                                if (dRC != DB4RC.DB4OK)
                                {
                                    throw new DB4Exception(string.Format("Error updating settings to pdaplus.db for device - {0}.  Return code {1}", deviceName, dRC.ToString()));
                                }
                            }
                        }
                        catch (DB4Exception e)
                        {
                            // Rethrowing this way resets the stack trace, and the outer catch
                            // turns any failure into a restore attempt anyway.
                            throw e;
                        }
                        finally
                        {
                            if (pdaPlusDb.Connected)
                            {
                                pdaPlusDb.Close();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure to read the file or sync it, including a database error, falls
                    // back to rewriting the file from the database copy.
                    copyFromBackup = true;
                }
            }

            // If the setting file is missing or could not be synced, restore it from the database
            if (copyFromBackup)
            {
                try
                {
                    // The return code from Open is not checked here; a failed open shows up as a
                    // failed Read, which clears the flag.
                    DB4RC dRC = pdaPlusDb.Open();
                    PDA_Lic license = new PDA_Lic();
                    license.szName = string.Format("{0}_Settings", deviceName);
                    license.bDeviceType = 0;
                    license.lHerd = 0;
                    license.iRpt = 0;
                    license.iSeq = 0;

                    // This Read has no second argument, unlike the sync pass.
                    dRC = pdaPlusDb.Read(license);
                    if (dRC == DB4RC.DB4OK)
                    {
                        // A blank stored copy is not written out; the method returns null even
                        // when a settings file already exists on disk.
                        if (license.szData.Trim() == string.Empty)
                        {
                            copyFromBackup = false;

                            return null;
                        }
                        // Passing false overwrites any existing file instead of appending to it.
                        using (StreamWriter writer = new StreamWriter(path, false))
                        {
                            writer.AutoFlush = true;
                            writer.WriteLine(license.szData);
                        }
                    }
                    else
                    {
                        // copyFromBackup stays true only when the file was actually rewritten from
                        // the database.
                        copyFromBackup = false;
                    }
                }
                catch (DB4Exception)
                {
                    // Only DB4Exception is caught here; a file write error still escapes to the
                    // caller.
                    copyFromBackup = false;
                }
                finally
                {
                    if (pdaPlusDb.Connected)
                    {
                        pdaPlusDb.Close();
                    }
                }
            }

            // This check covers both paths: a file synced successfully, or one just restored.
            if (File.Exists(path))
            {
                settingsFile = new Settings(path, method, timeout);
            }

            return settingsFile;
        }
    }

    /// <summary>
    /// Stores a value and its category and label.
    /// Provides a standard way for saving attributes in the
    /// User Defined Settings.
    /// </summary>
    public class StringAttributes
    {
        private int val;
        private string cat;
        private string lab;
        private DateTime effectiveDate;

        public StringAttributes()
        {
            Value = 0;
        }

        /// <summary>
        /// Expects "value,category,label[,date]". Fewer than three parts leaves Value at 0 and
        /// Category and Label null. A value that is not a number becomes 0 without an error, but a
        /// fourth part that is not a date makes DateTime.Parse throw.
        /// </summary>
        public StringAttributes(string sa)
        {
            string[] strArr = sa.Split(new Char[] { ',' });
            if (strArr.Count() > 2)
            {
                int intVal = 0;

                int.TryParse(strArr[0], out intVal);
                Value = intVal;
                Category = strArr[1];
                Label = strArr[2];
            }

            if (strArr.Count() > 3)
            {
                EffectiveDate = DateTime.Parse(strArr[3]);
            }
            else
            {
                // DateTime.MinValue marks that no effective date was given.
                EffectiveDate = DateTime.MinValue;
            }
        }

        public int Value
        {
            get { return val; }
            set { val = value; }
        }

        public string Category
        {
            get { return cat; }
            set { cat = value; }
        }


        public string Label
        {
            get { return lab; }
            set { lab = value; }
        }

        public DateTime EffectiveDate
        {
            get { return effectiveDate; }
            set { effectiveDate = value; }
        }
    }


}
