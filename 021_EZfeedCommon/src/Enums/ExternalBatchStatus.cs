using System;

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// The status of an External Batching System
    /// </summary>
    [Flags]
    public enum ExternalBatchStatus : short
    {
        /// <summary>
        /// This EBS is not setup to process a batch
        /// </summary>
        None = 0x0001,
        /// <summary>
        /// The batch is waiting for space in the bunk or is waiting for the indicator to send Continuous Gross messages
        /// </summary>
        Pending = 0x0002,
        /// <summary>
        /// External batching system(s) has(have) been notified that batching can begin
        /// </summary>
        StartReady = 0x0004,
        /// <summary>
        /// External batching system(s) report that batching has started
        /// </summary>
        Started = 0x0008,
        /// <summary>
        /// External batching system(s) have prepared and ready to dispense
        /// </summary>
        Prepared = 0x0010,
        /// <summary>
        /// External batch system(s) have given The indicator permission to transition into the next mode
        /// </summary>
        DispenseReady = 0x0020,
        /// <summary>
        /// An external batch system has the batch or has completed the batch and has control of the indicator again
        /// </summary>
        Dispensing = 0x0040,
        /// <summary>
        /// External batch system(s) have finished the batch
        /// </summary>
        Finished = 0x0080,
        /// <summary>
        /// External batch system(s) have reported an error
        /// </summary>
        Alert = 0x0100,
        /// <summary>
        /// EZfeed has terminated the batch after failing to start in the allotted time
        /// </summary>
        Terminated = 0x0200,
    }
}
