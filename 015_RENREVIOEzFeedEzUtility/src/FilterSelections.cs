/*
 * Holds sixteen independent on/off selections, one per kind of record or view, that callers set
 * through properties and clear all at once with Reset. Each flag is false on construction and is
 * only stored, so a fresh instance or one just reset selects nothing.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Filter selections
    /// </summary>
    public class FilterSelections
    {
        /// <summary>
        /// Each flag below backs the property with the matching name. All of them default to false,
        /// and none depends on another, so any combination can be on at the same time.
        /// </summary>
        private bool _bBroker;
        private bool _bLocation;
        private bool _bIngr;
        private bool _bIngrGrp;
        private bool _bContracts;
        private bool _bLoad;
        private bool _bLoadList;
        private bool _bUser;
        private bool _bMixer;
        private bool _bFeeding;
        private bool _bTolerance;
        private bool _bPen;
        private bool _bPenGrp;
        private bool _bRtn;
        private bool _bRtnList;
        private bool _bPremix;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterSelections()
            : base()
        {
        }

        /// <summary>
        /// Broker?
        /// </summary>
        public bool Broker
        {
            get { return _bBroker; }
            // Setting a flag changes no other flag and has no other effect.
            set { _bBroker = value; }
        }

        /// <summary>
        /// Location
        /// </summary>
        public bool Location
        {
            // Location reads and writes _bLocation. The other properties follow the same
            // one-to-one pattern with their own fields.
            get { return _bLocation; }
            set { _bLocation = value; }
        }

        /// <summary>
        /// Ingredient
        /// </summary>
        public bool Ingr
        {
            get { return _bIngr; }
            set { _bIngr = value; }
        }

        /// <summary>
        /// Ingredient group
        /// </summary>
        public bool IngrGrp
        {
            get { return _bIngrGrp; }
            set { _bIngrGrp = value; }
        }

        /// <summary>
        /// Contract
        /// </summary>
        public bool Contracts
        {
            // The plural property name Contracts maps to _bContracts. Callers must use the
            // property name, not the field name.
            get { return _bContracts; }
            set { _bContracts = value; }
        }

        /// <summary>
        /// Load
        /// </summary>
        public bool Load
        {
            get { return _bLoad; }
            set { _bLoad = value; }
        }

        /// <summary>
        /// Load list
        /// </summary>
        public bool LoadList
        {
            // LoadList is kept separate from Load, so the two can be selected independently.
            get { return _bLoadList; }
            set { _bLoadList = value; }
        }

        /// <summary>
        /// User
        /// </summary>
        public bool User
        {
            get { return _bUser; }
            set { _bUser = value; }
        }

        /// <summary>
        /// Mixer
        /// </summary>
        public bool Mixer
        {
            get { return _bMixer; }
            set { _bMixer = value; }
        }

        /// <summary>
        /// Feeding
        /// </summary>
        public bool Feeding
        {
            get { return _bFeeding; }
            set { _bFeeding = value; }
        }

        /// <summary>
        /// Tolerance
        /// </summary>
        public bool Tolerance
        {
            get { return _bTolerance; }
            set { _bTolerance = value; }
        }

        /// <summary>
        /// Pen
        /// </summary>
        public bool Pen
        {
            get { return _bPen; }
            set { _bPen = value; }
        }

        /// <summary>
        /// Pen group
        /// </summary>
        public bool PenGrp
        {
            get { return _bPenGrp; }
            set { _bPenGrp = value; }
        }

        /// <summary>
        /// Feed ration
        /// </summary>
        public bool Rtn
        {
            // Rtn and RtnList, like Load and LoadList, are separate flags and are cleared
            // separately in Reset.
            get { return _bRtn; }
            set { _bRtn = value; }
        }

        /// <summary>
        /// Feed ration list
        /// </summary>
        public bool RtnList
        {
            get { return _bRtnList; }
            set { _bRtnList = value; }
        }

        /// <summary>
        /// Premix
        /// </summary>
        public bool Premix
        {
            get { return _bPremix; }
            set { _bPremix = value; }
        }

        /// <summary>
        /// Reset
        /// </summary>
        [EZMethodInfo("Resetting filter selections")]
        public void Reset()
        {
            // The try block only wraps plain field assignments. The catch follows the pattern used
            // elsewhere and rethrows with the method's description in front of the message.
            try
            {
                // Puts every flag back to the value it had at construction. A flag added to this
                // class must also be cleared here, or it will keep its value across a Reset.
                _bBroker = false;
                _bLocation = false;
                _bIngr = false;
                _bIngrGrp = false;
                _bContracts = false;
                _bLoad = false;
                _bLoadList = false;
                _bUser = false;
                _bMixer = false;
                _bFeeding = false;
                _bTolerance = false;
                _bPen = false;
                _bPenGrp = false;
                _bRtn = false;
                _bRtnList = false;
                _bPremix = false;
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Resetting filter selections.  {0}", ex.Message));
            }
        }
    }
}
