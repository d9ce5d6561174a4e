/*
 * Holds range, step and formatting settings for a numeric spin sub item, tied to the GridSubItem
 * passed to the constructor. Maximum, Minimum and Increment only store validated values. The
 * private DecimalPlaces and ThousandsSeparator setters also push their change into the owner: the
 * first as its column decimal override, the second by reformatting the owner's text. The defaults
 * are a 0 to 100 range, a step of 1 and no decimal places.
 */
using System;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    public class SpinProperties
    {
        #region Private Members

        private Int32 _nDecimalPlaces;
        private Boolean _bThousandSep;
        private Decimal _dMax = 100;
        private Decimal _dMin;
        private Decimal _dIncrment = 1;
        private Boolean _bHexadec;
        /// <summary>
        /// May be null; the setters that touch the owner check for that first.
        /// </summary>
        private GridSubItem _owner;

        #endregion Private Members
        #region Constructor

        public SpinProperties(GridSubItem owner)
        {
            _owner = owner;
        }
        #endregion Constructor

        #region Public Members
        #region Properties
        /// <summary>
        /// Sets the number of decimal places to use when presenting a number
        /// </summary>
        private Int32 DecimalPlaces
        {
            get
            {
                return _nDecimalPlaces;
            }
            set 
            {
                // The accepted range is 0 to 99 inclusive: 2 is stored and copied to the owner's
                // ColumnDecimalOverride, while -1 or 100 throws before anything changes.
                if(value<0 || value>99)
                    throw new System.ArgumentException(String.Format("{0} is not a valid value for DecimalPlaces", value)); 
                _nDecimalPlaces = value;

                if (_owner != null)
                    _owner.ColumnDecimalOverride = value;
            }
        }
        /// <summary>
        /// This will enable the thousand separators.
        /// </summary>
        private Boolean ThousandsSeparator
        {
            get
            {
                return _bThousandSep;
            }
            set
            {
                _bThousandSep = value;

                // Only switching the flag on reformats; setting it false just clears the flag and
                // leaves the owner's current text as it is.
                if (value == true)
                {
                    if (_owner != null)
                    {
                        String sValue = _owner.Text;
                        // DecimalPlaces picks the format type: above zero the text is formatted as
                        // Double, at zero as Int, and both use the owner's decimal override.
                        if (DecimalPlaces > 0)
                        {
                            _owner.FormatText(ref sValue, ColumnTypes.Double, _owner.ColumnDecimalOverride, _owner, false);
                        }
                        else
                        {
                            _owner.FormatText(ref sValue, ColumnTypes.Int, _owner.ColumnDecimalOverride, _owner, false);
                        }

                        // The text is written back with TextFormatted set to true, and the flag is
                        // cleared right after, so it stays true for this one assignment only.
                        _owner.TextFormatted = true;
                        _owner.Text = sValue;
                        _owner.TextFormatted = false;
                    }
                }
            }
        }
        /// <summary>
        /// Sets the maximum that can be displayed in the spin.
        /// </summary>
        public Decimal Maximum
        {
            get
            {
                return _dMax;
            }
            set
            {
                if (value > Decimal.MaxValue)
                    throw new System.ArgumentException(String.Format("{0} is not a valid value for Maximum", value));
                _dMax = value;
            }
        }
        /// <summary>
        /// Sets the minimum that can be displayed in the spin.
        /// </summary>
        public Decimal Minimum
        {
            get
            {
                return _dMin;
            }
            set
            {
                if (value < Decimal.MinValue)
                    throw new System.ArgumentException(String.Format("{0} is not a valid value for Minimum", value));
                _dMin = value;
            }
        }
        /// <summary>
        /// Sets the incremental value when scrolling in the grid
        /// </summary>
        public Decimal Increment
        {
            get
            {
                return _dIncrment;
            }
            set
            {
                // Zero is allowed; only a negative step throws.
                if (value < 0)
                    throw new System.ArgumentException(String.Format("{0} is not a valid value for Increment", value));
                _dIncrment = value;
            }
        }
        /// <summary>
        /// Not supported at this time
        /// </summary>
        private Boolean Hexadecimal
        {
            get
            {
                return _bHexadec;
            }
            set
            {
                _bHexadec = value;
            }
        }
        #endregion Properties
        #endregion Public Members
    }
}
