using Conversions.General;
using Conversions.VirtualHerd;
using System;

namespace Conversions.VirtualHerdWriters
{
    /// <summary>
    /// Represent the ConversionWriter. This Generate the Output Virtual Herd Data RecordSet
    /// </summary>
    public abstract class VirtualHerdWriter
    {
        public string BrimemexHerdId { get; protected set; }

        public int? BrimemexHerdProfileId { get; protected set; }

        /// <summary>
        /// Specifies whether privacy data such as cow and farm number should be masked
        /// </summary>
        public bool AnonymizeData { get; set; }

        /// <summary>
        /// Represent the Entire Output Virtual Herd Data.
        /// Contains Animals, AnimalConditionScreening, Lactation, Conversions.VirtualHerd.Status and other relevant Data
        /// </summary>
        public Conversions.VirtualHerd.Herd VirtualHerd { get; set; }

        /// <summary>
        /// Represent the progress Event Handler
        /// </summary>
        public event System.ComponentModel.ProgressChangedEventHandler ProgressChanged;

        /// <summary>
        /// If filtering data for Import Virtual Herd Files then setting this property to true removes the start date check and returns all data
        /// </summary>
        public bool IgnoreStartDate { get; set; }

        /// <summary>
        /// Write detailed Debug. Only for Debug Purposes.
        /// </summary>
        public bool DetailedOutput { get; set; }

        /// <summary>
        /// Where to write the output
        /// </summary>
        public string VirtualHerdOutput { get; set; }

        /// <summary>
        /// Report progress periodically 
        /// </summary>
        /// <param name="progressPercentage">Percentage of progress</param>
        /// <param name="userState">User State</param>
        protected void OnProgressChanged(int progressPercentage, object userState = null)
        {
            // A percentage of -1 marks cancellation and always replaces any caller state with the
            // text "Operation Canceled".
            if (progressPercentage == -1)
                userState = "Operation Canceled";

            this.OnProgressChanged(this, new System.ComponentModel.ProgressChangedEventArgs(progressPercentage, userState));
        }

        /// <summary>
        /// Report progress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Copying the delegate to a local keeps a subscriber removed on another thread from
            // nulling it between the check and the call.
            System.ComponentModel.ProgressChangedEventHandler handler = this.ProgressChanged;
            // The sender passed on is always this writer, whatever sender the caller gave.
            handler?.Invoke(this, e);
        }
        /// <summary>
        /// This method get the data from VirtualHerd object and save it to the Designated Output.
        /// </summary>
        public void SaveData(bool ignoreStartDate = false)
        {
            // Without a herd there is nothing to clean or save, so no progress is reported either.
            if (VirtualHerd == null)
                return;
            // A false argument never clears the property, so a start date check turned off earlier
            // stays off.
            if (ignoreStartDate)
                IgnoreStartDate = true;
            // Cleanup runs before the save so the derived writer only sees cleaned data; both
            // steps report 0 percent with the step name as state.
            this.OnProgressChanged(0, "VirtualHerd.CleanupVirtualHerdData");
            this.VirtualHerd.CleanupVirtualHerdData();

            this.OnProgressChanged(0, "SaveData");
            this.OnSaveData();
        }

        public void PerformFinalCleanUp()
        {
            this.OnPerformFinalCleanUp();
        }
        protected int progressOffset = 0;
        protected bool useDetailedFeedback = false;
        protected abstract void OnSaveData();
        protected bool cancel = false;
        protected DateTime startDate;

        protected short? NullBoolToShort(bool? nullable)
        {
            // Maps true to 1, false to 0 and null to null.
            return !nullable.HasValue ? (short?)null : (nullable.Value ? (short)1 : (short)0);
        }

        public void CancelOperations()
        {
            // Only sets a flag; derived writers must read it to stop work.
            this.cancel = true;
        }

        protected void LogException(VirtualHerd.Herd VirtualHerd, Exception ex, string stacktrace, bool fullStack=false)
        {
            // With no herd to hold the error, the exception is silently dropped.
            if (VirtualHerd != null)
            {
                var FinalStack = "";


                // When full stack is requested, the given trace, the exception's own trace and an
                // always empty trailer are joined by new lines.
                if (ex.InnerException == null)
                    VirtualHerd.AddException(ex.Message, ConversionError.ErrorSource.ConversionWriter,
                        fullStack ? stacktrace + Environment.NewLine + ex.StackTrace + Environment.NewLine + FinalStack : stacktrace);
                else
                {
                    var excep = ex.InnerException;
                    // Walks to the innermost exception so the message pairs the outer text with
                    // the root cause; only the root's stack trace is used.
                    while (excep.InnerException != null)
                    {
                        excep = excep.InnerException;
                    }
                    VirtualHerd.AddException($"{ex.Message}, {Environment.NewLine} {excep.Message}", ConversionError.ErrorSource.ConversionWriter,
                    fullStack ? stacktrace + Environment.NewLine + excep.StackTrace + Environment.NewLine + FinalStack : stacktrace);
                }
            }
        }
        /// <summary>
        /// Called through PerformFinalCleanUp, independent of whether SaveData ran.
        /// </summary>
        protected abstract void OnPerformFinalCleanUp();
    }
}
