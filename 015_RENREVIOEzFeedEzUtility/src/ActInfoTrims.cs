/*
 * Defines the trim kinds offered as constraints and the settings lists for three of them: a
 * fed-before time of day, a minimum percent of target, and a load number. Each settings enum
 * reserves -1 as its not-set value, and each member carries a DisplayName label holding its
 * user-facing text. No code here links a trim kind to its settings enum; the pairing rests only on
 * their matching names.
 */
using System;
using System.ComponentModel;

namespace  RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// None is 0, which is also the value of a zero-initialized field. TimeOfDay, PercFed and
    /// UnldFrequency follow as 1, 2 and 3.
    /// </summary>
    public enum ActInfoTrimType
    {
        [DisplayName("Not Trimmed")]
        None,

        [DisplayName("Constraints - Fed Before")]
        TimeOfDay,

        [DisplayName("Constraints - % Fed")]
        PercFed,

        [DisplayName("Constraints - Unload-X's")]
        UnldFrequency,
        /// <summary>
        /// NoTrim is an alias of None, so both are 0. Either name parses to the same value, and
        /// converting 0 back to text can return either name.
        /// </summary>
        NoTrim = None
    }

    /// <summary>
    /// Each value is minutes after midnight, the hour times 60. For example, TOD_03PM is 15 × 60 =
    /// 900 and TOD_11PM is 23 × 60 = 1380. Only whole hours exist. TOD_12AM is 0, which is also
    /// this enum's default, so a zero-initialized field reads as midnight rather than NotSet.
    /// </summary>
    public enum ActInfoTrim_FedBeforeValues
    {
        [DisplayName("Not Set")]
        NotSet = -1,
        [DisplayName("fed before 12:00AM")]
        TOD_12AM = 0,  // 00:00
        [DisplayName("fed before 1:00AM")]
        TOD_01AM = 60,
        [DisplayName("fed before 2:00AM")]
        TOD_02AM = 120,
        [DisplayName("fed before 3:00AM")]
        TOD_03AM = 180,
        [DisplayName("fed before 4:00AM")]
        TOD_04AM = 240,
        [DisplayName("fed before 5:00AM")]
        TOD_05AM = 300,
        [DisplayName("fed before 6:00AM")]
        TOD_06AM = 360,
        [DisplayName("fed before 7:00AM")]
        TOD_07AM = 420,
        [DisplayName("fed before 8:00AM")]
        TOD_08AM = 480,
        [DisplayName("fed before 9:00AM")]
        TOD_09AM = 540,
        [DisplayName("fed before 10:00AM")]
        TOD_10AM = 600,
        [DisplayName("fed before 11:00AM")]
        TOD_11AM = 660,
        [DisplayName("fed before 12:00PM")]
        TOD_12PM = 720,
        [DisplayName("fed before 1:00PM")]
        TOD_01PM = 780,
        [DisplayName("fed before 2:00PM")]
        TOD_02PM = 840,
        [DisplayName("fed before 3:00PM")]
        TOD_03PM = 900,
        [DisplayName("fed before 4:00PM")]
        TOD_04PM = 960,
        [DisplayName("fed before 5:00PM")]
        TOD_05PM = 1020,
        [DisplayName("fed before 6:00PM")]
        TOD_06PM = 1080,
        [DisplayName("fed before 7:00PM")]
        TOD_07PM = 1140,
        [DisplayName("fed before 8:00PM")]
        TOD_08PM = 1200,
        [DisplayName("fed before 9:00PM")]
        TOD_09PM = 1260,
        [DisplayName("fed before 10:00PM")]
        TOD_10PM = 1320,
        [DisplayName("fed before 11:00PM")]
        TOD_11PM = 1380,
    }

    /// <summary>
    /// Each value equals its percent of target, from 1 to 100, with 33 and 66 included for thirds.
    /// No member is 0, so a zero-initialized field is neither None nor a listed percent.
    /// </summary>
    public enum ActInfoTrim_PercFedValues
    {
        [DisplayName("Not Set")]
        None = -1,
        [DisplayName("at least 01% of tgt")]
        PercFed_01 = 1,
        [DisplayName("at least 05% of tgt")]
        PercFed_05 = 5,
        [DisplayName("at least 10% of tgt")]
        PercFed_10 = 10,
        [DisplayName("at least 15% of tgt")]
        PercFed_15 = 15,
        [DisplayName("at least 20% of tgt")]
        PercFed_20 = 20,
        [DisplayName("at least 25% of tgt")]
        PercFed_25 = 25,
        [DisplayName("at least 30% of tgt")]
        PercFed_30 = 30,
        [DisplayName("at least 33% of tgt")]
        PercFed_33 = 33,
        [DisplayName("at least 35% of tgt")]
        PercFed_35 = 35,
        [DisplayName("at least 40% of tgt")]
        PercFed_40 = 40,
        [DisplayName("at least 45% of tgt")]
        PercFed_45 = 45,
        [DisplayName("at least 50% of tgt")]
        PercFed_50 = 50,
        [DisplayName("at least 55% of tgt")]
        PercFed_55 = 55,
        [DisplayName("at least 60% of tgt")]
        PercFed_60 = 60,
        [DisplayName("at least 65% of tgt")]
        PercFed_65 = 65,
        [DisplayName("at least 66% of tgt")]
        PercFed_66 = 66,
        [DisplayName("at least 70% of tgt")]
        PercFed_70 = 70,
        [DisplayName("at least 75% of tgt")]
        PercFed_75 = 75,
        [DisplayName("at least 80% of tgt")]
        PercFed_80 = 80,
        [DisplayName("at least 85% of tgt")]
        PercFed_85 = 85,
        [DisplayName("at least 90% of tgt")]
        PercFed_90 = 90,
        [DisplayName("at least 95% of tgt")]
        PercFed_95 = 95,
        [DisplayName("at least 100% of tgt")]
        PercFed_100 = 100
    }
    /// <summary>
    /// Freq1 to Freq10 are the load numbers 1 to 10. Last is Int32.MaxValue, so it compares greater
    /// than any numbered load and cannot clash with one. No member is 0.
    /// </summary>
    public enum ActInfoTrim_UnldFreqValues
    {
        [DisplayName("Not Set")]
        None = -1,
        [DisplayName("1st load")]
        Freq1 = 1,
        [DisplayName("2nd load")]
        Freq2 = 2,
        [DisplayName("3rd load")]
        Freq3 = 3,
        [DisplayName("4th load")]
        Freq4 = 4,
        [DisplayName("5th load")]
        Freq5 = 5,
        [DisplayName("6th load")]
        Freq6 = 6,
        [DisplayName("7th load")]
        Freq7 = 7,
        [DisplayName("8th load")]
        Freq8 = 8,
        [DisplayName("9th load")]
        Freq9 = 9,
        [DisplayName("10th load")]
        Freq10 = 10,
        [DisplayName("last load")]
        Last = Int32.MaxValue
    }

}
