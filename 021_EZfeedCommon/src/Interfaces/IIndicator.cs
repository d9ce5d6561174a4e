using EZfeed.Common.Data_Models;
using System;

namespace EZfeed.Common.Interfaces
{
    /// <summary>
    /// Specifies the operations and properties provided by an Indicator.
    /// </summary>
    public interface IIndicator
    {
        /// <summary>
        /// The Name
        /// </summary>
        string Name { get; }
        /// <summary>
        /// A description of the indicator
        /// </summary>
        string Description { get; }
        /// <summary>
        /// The type of Indicator
        /// </summary>
        EZfeedIndicatorType IndicatorType { get; }
        /// <summary>
        /// Specifies if the indicator is open or not
        /// </summary>
        bool IndicatorIsOpen { get; }
        /// <summary>
        /// Specifies if a request has been made to close the indicator.
        /// </summary>
        /// <remarks>This is currently a kluge to abort an operation if needed. Not all indicators will use it the same way. Use on a case by case basis</remarks>
        bool CloseRequested { get; set; }

        /// <summary>
        /// Retrieves all messages received from the indicator since the last time this method was called.
        /// </summary>
        /// <returns>Empty or null if no messages received. New Gross Value may be Null value if test mode is NO_MOTION</returns>
        ContinuousGrossModel[] GetContinuousGrossMessages();
        /// <summary>
        /// Initializes the indicator with the specified settings
        /// </summary>
        /// <param name="settings">The settings to use</param>
        /// <returns>true if successful</returns>
        bool Initialize(IndicatorSettings settings);
        /// <summary>
        /// Opens communications with the resource.
        /// </summary>
        void Open(bool verifyIndicatorType = true);
        /// <summary>
        /// Closes communications with the resource.
        /// </summary>
        void Close();
        /// <summary>
        /// Retrieves the firmware version of the indicator's firmware
        /// </summary>
        /// <returns>a string version number</returns>
        string Version();
        /// <summary>
        /// Sends the command to zero the current load
        /// </summary>
        /// <returns>true if successful</returns>
        bool ZeroBalance();
        /// <summary>
        /// Retrieves the current weight
        /// </summary>
        /// <returns>The current Gross value</returns>
        float? Gross();
        /// <summary>
        /// Returns the mixer revolution count read from the indicator; null when no count was
        /// obtained.
        /// </summary>
        int? Revolutions();
        /// <summary>
        /// Advances the mixer revolutions
        /// </summary>
        /// <returns>True if successful</returns>
        bool Advance();
        /// <summary>
        /// Erases all recipes from the indicator's internal memory
        /// </summary>
        void EraseAllRecipies();
        /// <summary>
        /// Called to reset the motion sync with the indicator.
        /// </summary>
        /// <param name="enable">true if motion is turned on else false</param>
        /// <returns>true if successful</returns>
        bool Motion(bool enable);
        /// <summary>
        /// Called to set the value for motion.
        /// </summary>
        /// <param name="motion">The motion value</param>
        /// <returns>true if successful</returns>
        bool Motion(float motion);
        /// <summary>
        /// Requests the indicator to clear any messages since this has last been called
        /// </summary>
        void MessageClear();

        /// <summary>
        /// Tells the indicator to scroll a message the specified number of times. This may not work with some indicators like DigiStar 320 because it will reset the timer mechanism
        /// </summary>
        /// <param name="message">The message to scroll (max of 11 char long)</param>
        /// <param name="numberOfTimes">the number of times to scroll the message</param>
        /// <returns>A TimeSpan value indicating the state of the function<br/>
        /// IndicatorBase.BusyIndicator = the indicator is currently busy everyone needs to wait for the current task to complete<br/>
        /// IndicatorBase.Success = the message was scrolled</returns>
        TimeSpan MessageScrolled(string message, int numberOfTimes, bool canOverride = false);
        /// <summary>
        /// Tells the indicator to show a message for the specified length of time.
        /// </summary>
        /// <param name="message">The message (may not support more than 11 chars; others may)</param>
        /// <param name="length">The length in time to show the message</param>
        /// <returns>A TimeSpan value indicating the state of the function<br/>
        /// IndicatorBase.BusyIndicator = the indicator is currently busy everyone needs to wait for the current task to complete<br/>
        /// IndicatorBase.Success = the message was scrolled</returns>
        TimeSpan MessageTimed(string message, TimeSpan length, bool canOverride = false);

        /// <summary>
        /// Tells the indicator to display a message until a certain number of revolutions have passed
        /// </summary>
        /// <param name="message">The message to be displayed (11 chars supported)</param>
        /// <param name="revolutions">The number of revolutions EZfeed will remain in transition mode before moving on</param>
        /// <returns>The number of revolutions for this or the remainder of prevous transition revolutions<br/>
        /// IndicatorBase.BusyIndicator = the indicator is busy expected something significant</returns>
        int? MessageRevolutions(string message, int revolutions, bool canOverride = false);
        /// <summary>
        /// Attempts to Load or Unload the specified amount using the indicator specified parameters
        /// </summary>
        /// <param name="name">A description of this load - useful for display purposes</param>
        /// <param name="targetAmount">The target amount to load</param>
        /// <param name="motion">The motion to use while loading</param>
        ///<param  name="scaleTolerance">Tolerance used to determine an acceptable amount when the indicator is not capable of dynamically stopping at the specified target amount.</param>
        /// <returns>the amount actually loaded or null if an error occurred</returns>
        float? LoadUnload(string name, float targetAmount, float motion, float scaleTolerance);
        /// <summary>
        /// Continuously sends the gross value to EZfeed as long as Motion is not zero<br/>
        /// EZfeed will not enable this if the auto-Advance feature is enabled
        /// </summary>
        /// <param name="enable">The enable</param>
        /// <param name="significantGrossChange">(optional) Indicates to only send new data when a significant change has occurred</param>
        /// <returns></returns>
        bool ContinuousOutput(bool enable, int? significantGrossChange = default(int?));
        /// <summary>
        /// Waits for the user to hit advance or for the timer to expire
        /// </summary>
        /// <param name="timeout">The maximum time to wait in seconds; null for no-timeout.</param>
        /// <param name="clearQueue">True to clear the indicator message queue before listening</param>
        ///<returns>true if the operator requests an advance or false if a time out occured.</returns>
        bool CheckForUserAdvance(int? timeout, bool clearQueue = false);
        /// <summary>
        /// Clears the indicator screen and display clear
        /// </summary>
        /// <param name="force">Specifies to force communication with the indicator</param>
        /// <returns></returns>
        bool Clear(bool force);
    }
}
