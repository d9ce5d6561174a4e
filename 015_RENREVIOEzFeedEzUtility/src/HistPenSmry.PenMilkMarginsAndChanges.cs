using System;
using System.Windows.Forms;
#if !CLR
using Microsoft.VisualBasic;
#else
using RENREVIO.Common.VBCompatCLR;
#endif

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        #region Methods

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit        

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt

        public double PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {
                if (_penEcmProtMilk_Units != 0.0)
                {
                    return PenMilk_Trimmed_MCostTgt_wRfsl_Ttl / _penEcmProtMilk_Units;
                } // if (_penEcmProtMilk_Units != 0.0)
                else
                {
                    return 0;
                } // else
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit

        public double PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_penEcmProtMilk_Units != 0.0)
                {
                    return PenMilk_Trimmed_MCostTgt_nonRfsl_Ttl / _penEcmProtMilk_Units;
                } // if (_penEcmProtMilk_Units != 0.0)
                else
                {
                    return 0;
                } // else
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit

        public double PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            get
            {
                return PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit * 100;
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt

        public double PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            get
            {
                return PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit * 100;
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt

        public double PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            get
            {
                if (_penEcmProtMilk_Units != 0.0)
                {
                    return PenMilk_Trimmed_McostAct_wRfsl_Ttl / _penEcmProtMilk_Units;
                } // if (_penEcmProtMilk_Units != 0.0)
                else
                {
                    return 0;
                } // else
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit

        public double PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            get
            {
                if (_penEcmProtMilk_Units != 0.0)
                {
                    return PenMilk_Trimmed_McostAct_wRfsl2_Ttl / _penEcmProtMilk_Units;
                } // if (_penEcmProtMilk_Units != 0.0)
                else
                {
                    return 0;
                } // else
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit

        public double PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            get
            {
                if (_penEcmProtMilk_Units != 0.0)
                {
                    return PenMilk_Trimmed_McostAct_nonRfsl_Ttl / _penEcmProtMilk_Units;
                } // if (_penEcmProtMilk_Units != 0.0)
                else
                {
                    return 0;
                } // else
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit

        public double PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            get
            {
                return PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit * 100;
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt

        public double PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            get
            {
                return PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit * 100;
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt

        public double PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            get
            {
                return PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit * 100;
            } // get
        } // PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt 

        public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_CostTgt_wRfsl_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtnonRfslTtl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_CostTgt_nonRfsl_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtnonRfslTtl

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_CostAct_wRfsl_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_CostAct_wRfsl2_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActnonRfslTtl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_CostAct_nonRfsl_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActnonRfslTtl

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslDailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslDailyTtlAvg

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2DailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2DailyTtlAvg

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActnonRfslDailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActnonRfslDailyTtlAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslPerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslPerHdDailyAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2PerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2PerHdDailyAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActnonRfslPerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActnonRfslPerHdDailyAvg

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_McostTgt_wRfsl_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtnonRfslTtl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_McostTgt_nonRfsl_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtnonRfslTtl

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_McostAct_wRfsl_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_McostAct_wRfsl2_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl

        public double PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActnonRfslTtl
        {
            get
            {
                return PenMilk_TtlValue - PenMilk_Trimmed_McostAct_nonRfsl_Ttl;

            } // get
        } // PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActnonRfslTtl

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslDailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslDailyTtlAvg

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslDailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslDailyTtlAvg

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfslDailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfslDailyTtlAvg

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2DailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2DailyTtlAvg

        public double PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslDailyTtlAvg
        {
            get
            {
                return PenMilk_DailyTtlAvgValue - PenMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg;

            } // get
        } // PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslDailyTtlAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslPerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslPerHdDailyAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslPerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslPerHdDailyAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2PerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2PerHdDailyAvg

        public double PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslPerHdDailyAvg
        {
            get
            {
                return PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg;

            } // get
        } // PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslPerHdDailyAvg

        public int ChangefromPrev_PenMilk_Count_DailyTtlAvg
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_Count_DailyTtlAvg - _prevSmry.PenMilk_Count_DailyTtlAvg);
                } // if (_prevSmry != null)
                else
                {
                    return Int32.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_Count_DailyTtlAvg

        public double ChangefromPrev_PenMilk_PricePerUnitDailyAvg
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_MilkPricePerUnitDailyAvg - _prevSmry.PenMilk_MilkPricePerUnitDailyAvg;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PricePerUnitDailyAvg

        public double ChangefromPrev_PenMilk_MilkPricePerCwtDailyAvg
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_MilkPricePerCwtDailyAvg - _prevSmry.PenMilk_MilkPricePerCwtDailyAvg;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_MilkPricePerCwtDailyAvg

        public int ChangefromPrev_PenMilk_NumAmts
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_NumAmts - _prevSmry.PenMilk_NumAmts);
                } // if (_prevSmry != null)
                else
                {
                    return Int32.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_NumAmts

        public int ChangefromPrev_PenMilk_NumMissingAmts
        {
            get
            {

                if (_prevSmry != null)
                {

                    return (PenMilk_NumMissingAmts - _prevSmry.PenMilk_NumMissingAmts);
                } // if (_prevSmry != null)
                else
                {
                    return Int32.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_NumMissingAmts

        public double ChangefromPrev_PenMilk_PercMissing
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_PercMissing - _prevSmry.PenMilk_PercMissing;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PercMissing

        public double ChangefromPrev_PenMilk_TtlUnits
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_TtlUnits - _prevSmry.PenMilk_TtlUnits);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_TtlUnits

        public double ChangefromPrev_PenMilk_TtlGallons
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_TtlGallons - _prevSmry.PenMilk_TtlGallons);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_TtlGallons

        public double ChangefromPrev_PenMilk_TtlLiters
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_TtlLiters - _prevSmry.PenMilk_TtlLiters);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_TtlLiters

        public double ChangefromPrev_PenMilk_DailyTtlAvgUnits
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_DailyTtlAvgUnits - _prevSmry.PenMilk_DailyTtlAvgUnits);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_DailyTtlAvgUnits

        public double ChangefromPrev_PenMilk_DailyTtlAvgGallons
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_DailyTtlAvgGallons - _prevSmry.PenMilk_DailyTtlAvgGallons);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_DailyTtlAvgGallons

        public double ChangefromPrev_PenMilk_DailyTtlAvgLiters
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_DailyTtlAvgLiters - _prevSmry.PenMilk_DailyTtlAvgLiters);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_DailyTtlAvgLiters

        public double ChangefromPrev_PenMilk_PerHdDailyAvg
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_PerHdDailyAvg - _prevSmry.PenMilk_PerHdDailyAvg);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PerHdDailyAvg

        public double ChangefromPrev_PenMilk_PerHdDailyAvgGallons
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_PerHdDailyAvgGallons - _prevSmry.PenMilk_PerHdDailyAvgGallons);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PerHdDailyAvgGallons

        public double ChangefromPrev_PenMilk_PerHdDailyAvgLiters
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_PerHdDailyAvgLiters - _prevSmry.PenMilk_PerHdDailyAvgLiters);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PerHdDailyAvgLiters

        public double ChangefromPrev_PenMilk_TtlValue
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_TtlValue - _prevSmry.PenMilk_TtlValue);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_TtlValue

        public double ChangefromPrev_PenMilk_DailyTtlAvgValue
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_DailyTtlAvgValue - _prevSmry.PenMilk_DailyTtlAvgValue);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_DailyTtlAvgValue

        public double ChangefromPrev_PenMilk_PerHdDailyAvgValue
        {
            get
            {

                if (_prevSmry != null)
                {
                    return (PenMilk_PerHdDailyAvgValue - _prevSmry.PenMilk_PerHdDailyAvgValue);
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PerHdDailyAvgValue

        public double ChangefromPrev_PenMilk_TtlUnits_perDmFedTgtUnit
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_TtlUnits_perDmFedTgtUnit - _prevSmry.PenMilk_TtlUnits_perDmFedTgtUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_TtlUnits_perDmFedTgtUnit

        public double ChangefromPrev_PenMilk_TtlUnits_perDmFedActUnit
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_TtlUnits_perDmFedActUnit - _prevSmry.PenMilk_TtlUnits_perDmFedActUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_TtlUnits_perDmFedActUnit

        public double ChangefromPrev_PenMilk_TtlUnits_perDmFedActUnit2
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_TtlUnits_perDmFedActUnit2 - _prevSmry.PenMilk_TtlUnits_perDmFedActUnit2;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_TtlUnits_perDmFedActUnit2

        public double ChangefromPrev_PenMilk_IncomeOverTgtFeedCost_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverTgtFeedCost_perMilkUnit - _prevSmry.PenMilk_IncomeOverTgtFeedCost_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverTgtFeedCost_perMilkUnit

        public double ChangefromPrev_PenMilk_IncomeOverActFeedCost_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverActFeedCost_perMilkUnit - _prevSmry.PenMilk_IncomeOverActFeedCost_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverActFeedCost_perMilkUnit

        public double ChangefromPrev_PenMilk_IncomeOverActFeedCost2_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverActFeedCost2_perMilkUnit - _prevSmry.PenMilk_IncomeOverActFeedCost2_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverActFeedCost2_perMilkUnit

        public double ChangefromPrev_PenMilk_IncomeOverTgtFeedCost_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverTgtFeedCost_perMilkCwt - _prevSmry.PenMilk_IncomeOverTgtFeedCost_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverTgtFeedCost_perMilkCwt

        public double ChangefromPrev_PenMilk_IncomeOverActFeedCost_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverActFeedCost_perMilkCwt - _prevSmry.PenMilk_IncomeOverActFeedCost_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverActFeedCost_perMilkCwt

        public double ChangefromPrev_PenMilk_IncomeOverActFeedCost2_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverActFeedCost2_perMilkCwt - _prevSmry.PenMilk_IncomeOverActFeedCost2_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverActFeedCost2_perMilkCwt

        public double ChangefromPrev_PenMilk_PercReturnOnTgtFeedCost
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_PercReturnOnTgtFeedCost - _prevSmry.PenMilk_PercReturnOnTgtFeedCost;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PercReturnOnTgtFeedCost

        public double ChangefromPrev_PenMilk_PercReturnOnActFeedCost
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_PercReturnOnActFeedCost - _prevSmry.PenMilk_PercReturnOnActFeedCost;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PercReturnOnActFeedCost

        public double ChangefromPrev_PenMilk_PercReturnOnActFeedCost2
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_PercReturnOnActFeedCost2 - _prevSmry.PenMilk_PercReturnOnActFeedCost2;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PercReturnOnActFeedCost2

        public double ChangefromPrev_PenMilk_IncomeOverTgtFeedMCost_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverTgtFeedMCost_perMilkUnit - _prevSmry.PenMilk_IncomeOverTgtFeedMCost_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverTgtFeedMCost_perMilkUnit

        public double ChangefromPrev_PenMilk_IncomeOverActFeedMCost_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverActFeedMCost_perMilkUnit - _prevSmry.PenMilk_IncomeOverActFeedMCost_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverActFeedMCost_perMilkUnit

        public double ChangefromPrev_PenMilk_IncomeOverActFeedMCost2_perMilkUnit
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverActFeedMCost2_perMilkUnit - _prevSmry.PenMilk_IncomeOverActFeedMCost2_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverActFeedMCost2_perMilkUnit

        public double ChangefromPrev_PenMilk_IncomeOverTgtFeedMCost_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverTgtFeedMCost_perMilkCwt - _prevSmry.PenMilk_IncomeOverTgtFeedMCost_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverTgtFeedMCost_perMilkCwt

        public double ChangefromPrev_PenMilk_IncomeOverActFeedMCost_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverActFeedMCost_perMilkCwt - _prevSmry.PenMilk_IncomeOverActFeedMCost_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverActFeedMCost_perMilkCwt

        public double ChangefromPrev_PenMilk_IncomeOverActFeedMCost2_perMilkCwt
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_IncomeOverActFeedMCost2_perMilkCwt - _prevSmry.PenMilk_IncomeOverActFeedMCost2_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_IncomeOverActFeedMCost2_perMilkCwt

        public double ChangefromPrev_PenMilk_PercReturnOnTgtFeedMCost
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_PercReturnOnTgtFeedMCost - _prevSmry.PenMilk_PercReturnOnTgtFeedMCost;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PercReturnOnTgtFeedMCost

        public double ChangefromPrev_PenMilk_PercReturnOnActFeedMCost
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_PercReturnOnActFeedMCost - _prevSmry.PenMilk_PercReturnOnActFeedMCost;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PercReturnOnActFeedMCost

        public double ChangefromPrev_PenMilk_PercReturnOnActFeedMCost2
        {
            get
            {

                if (_prevSmry != null)
                {
                    return PenMilk_PercReturnOnActFeedMCost2 - _prevSmry.PenMilk_PercReturnOnActFeedMCost2;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_PercReturnOnActFeedMCost2

        public double ChangefromPrev_PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit

        public double ChangefromPrev_PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit        

        public double ChangefromPrev_PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt;
                } // if (_prevSmry != null)
                else
                {
                    return Double.MinValue;
                } // else
            } // get
        } // ChangefromPrev_PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt       
        #endregion // Methods

    } // HistPenSmry
}
