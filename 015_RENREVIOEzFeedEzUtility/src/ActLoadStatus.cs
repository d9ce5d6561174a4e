using System;
using System.Reflection;

namespace  RENREVIO.EzFeed.EzUtility
{

    /// <summary>
    /// Values 0..9 come from declaration order and match the codes in the comments. Inserting a
    /// member shifts every later code.
    /// </summary>
    public enum ActLoadStatus
    {
        [ActLoadStatus("Started")]
        Initialized,                    //0	Device	Started (Loading or Unloading)
        [ActLoadStatus("Aborted")]
        Aborted,                        //1	Device	Aborted
        [ActLoadStatus("Marked As Completed")]
        MarkedAsCompleted,             //2	Device  "Marked as Completed" == "Completed" 
                                        //      added 7/27/2005 -- it is set when the user manually tries to mark the 
                                        //      load as completed.  Later on the Periodic Service may come and say nope
                                        //      it is not complete ... then it can change to "not completed"  ... otherwise
                                        //      when we actaully create a COMP_LOAD_HIST from this info, it will change to 
                                        //      Completed
        [ActLoadStatus("Completed")]
        Completed,                      //3	PS v2.0	Completed (Loading or Unloading)
        [ActLoadStatus("Auto Completed")]
        AutoCompleted,                  //4	PS v2.0 Auto marked completed because of the states of related entities
                                        //      see ActualLoadDbHelper.CheckIfActualLoadIsComplete for more events
        [ActLoadStatus("Manual Made")]
        ManualMade,                     //5	PS v2.6+	Load Info Auto-Generated
        [ActLoadStatus("Missing")]
        Missing,                        //6	PS v2.6+	Load Info Automatically Marked as Missing
        [ActLoadStatus("Other")]
        Other,                          //7	Device	Other: TBD
        [ActLoadStatus("Marked As Skipped")]
        MarkedAsSkipped,                  //8	Device	Row is actually missing from the min_actload_info table, service will create a summary record with this status

        /// <summary>
        /// None is 9, not 0. default(ActLoadStatus) is Initialized ("Started").
        /// </summary>
        [ActLoadStatus("---")]
        None                            //9 there is no statusCode.

        // these two will usually only be set with a "Mark as Completed" event ... they SHOULD never end up in min_actload_hist tables
        // we might or might not have them in reports for transfer loading (for now not necessary)
        ,
        /// <summary>
        /// Counting resumes after None, giving 10 here and 11 for TransferUnloadingInProgress.
        /// </summary>
        [ActLoadStatus("Transfer: Loading Is Complete")]
        TransferLoadingIsComplete,      // LdingComp(10)  => This is for Transfer Loads - to indicate that the source operation is done with the loading
        [ActLoadStatus("Transfer: Unloading In Progress")]
        TransferUnloadingInProgress,    //UnldingProg(11) This is for Transfer Loads - to indicate that the target operation is doing unloading
        /// <summary>
        /// These aliases share values with the members they name, so ToString() on those values may
        /// return either spelling.
        /// </summary>
        IsAborted = Aborted,
        Autocompleted = AutoCompleted,
        Started = Initialized,
        Other_1 = Other,
        /// <summary>
        /// Other_2 is 12, not an alias of Other (7), and carries no ActLoadStatus attribute.
        /// </summary>
        Other_2 = 12,
    }
}
