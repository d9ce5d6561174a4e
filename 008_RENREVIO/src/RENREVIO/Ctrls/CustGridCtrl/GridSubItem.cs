/*
 * Holds one cell of a grid row: its raw text, an optional numeric value, colors and font, and at
 * most one cell-control kind such as checkbox, button, combo, spin, date picker, link label or
 * bitmap. Assigning Text or Value runs the text through FormatText, which formats it by a column
 * type and decimal count and stores the result in the raw text field. Those setters also keep
 * grid-wide state: the per-column widest-text map and the totals groups, leaving the group before
 * the change and rejoining it in a finally block, then repainting unless the grid is updating.
 * Each kind property's setter calls CheckOtherProps when turning a kind on, which keeps the kinds
 * exclusive. Tree members such as Expand, Collapse, EmbeddedItems and IsExpanded forward to the
 * owning row and its grid, and the XML methods round-trip text, non-default colors, tooltip and
 * the totals flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows;
using System.Xml;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// Marked not visible at design time so the designer does not show it as a tray component; the
    /// type converter is named by a string and is looked up by that name when a designer asks for
    /// it.
    /// </summary>
    [TypeConverter("GridSubItemConverter")]
    [DesignTimeVisible(false)]
    public class GridSubItem: System.ComponentModel.Component, System.ICloneable, IImagePropsOwner
    {
        /// <summary>
        /// Drop-down list for combo cells. The IsComboBox setter creates it with both change
        /// handlers when it is missing, the combo constructors fill it, and Clone gives the copy a
        /// new one holding the same item objects.
        /// </summary>
        private MyComboBox _cmboBox;

        /// <summary>
        /// Created eagerly; the LinkLabel getter creates a new one again if it has been set to
        /// null, so that getter never returns null.
        /// </summary>
        private CustomLinkLabel _linkLabel = new CustomLinkLabel();
        /// <summary>
        /// Column position of this cell, starting at -1. Index returns it, and the Text setter,
        /// HighlightSubItem and ColumnTypeOverride use it to look up the grid column.
        /// </summary>
        internal int _nIndex = -1;
        /// <summary>
        /// Row that holds this cell; null for the text-only constructor and for clones. Most
        /// members test it and fall back to system colors, zero or null when it is missing.
        /// </summary>
        internal GridViewItem owner;
        /// <summary>
        /// Used only by Clone. Field initializers still run, but none of the setup in the public
        /// constructors does, so owner and _ASelf stay null in a clone.
        /// </summary>
        private GridSubItem()
        {
        }
        /// <summary>
        /// Per-cell colors and font. Null means no custom style: the getters then fall back to grid
        /// or system defaults, CustomStyle reports false, and the first BackColor, TextColor or
        /// Font assignment creates it. Clone hands the same instance to the copy.
        /// </summary>
        private GridSubItemStyle style;
        /// <summary>
        /// Raw stored text. The Text setter recases and formats before writing here;
        /// ComboSelChanged, ColumnDecimalOverride, TextDisplayType, FormatText and the Value setter
        /// write it directly, which skips the Text setter's totals bookkeeping and widest-text map.
        /// </summary>
        private string text;
        private GridColumnHeader _gchHeaderCol;
        private RectangleF _recTectLoc = new RectangleF(0f, 0f, 0f, 0f);
        private System.Windows.Forms.HorizontalAlignment _textAlign;
        private object _Tag;
        private ItemTextType _ItemTextType;
        private bool _bWordWrap;
        /// <summary>
        /// Numeric value as a boxed double, or null when none has been stored. The Value setter and
        /// the Text setter's parsing fill it, FormatText caches parsed text in it, and the Value
        /// getter turns null into 0.
        /// </summary>
        internal object _dValue;
        /// <summary>
        /// Column type used by this cell's own formatting: when OverrideColumnType is true, when
        /// the row has no grid, and in ColumnDecimalOverride's reformat.
        /// </summary>
        private ColumnTypes _SubItemColType;
        /// <summary>
        /// Decimal count handed to FormatText, where -1 keeps the default digits of a new
        /// NumberFormatInfo. ColumnTypeOverride fills it from the grid column, or with 2, unless
        /// OverrideNumberofDecimals is set.
        /// </summary>
        private int _nNumDecimals;
        private SpinProperties _spinProp;
        private ButtonProperties _buttonProps;
        private MyButton _bButton;
        private string _sToolTip;

        /// <summary>
        /// Both border objects are created lazily by their getters; when a getter creates its own
        /// object in its fallback branch it also creates the other one if missing, and neither
        /// getter returns null.
        /// </summary>
        private BorderSettings _borderSettings;
        private BorderSettings _int_Orig_borderSettings;

        /// <summary>
        /// Assembly of this object's runtime type. The BackColor and TextColor setters compare the
        /// calling assembly with it to tell assignments from other assemblies apart from this
        /// class's own ones.
        /// </summary>
        private System.Reflection.Assembly _ASelf;

        /// <summary>
        /// Set by the color setters when the calling assembly differs from _ASelf. IsEditAble reads
        /// the back color flag and then leaves BackColor alone; after construction nothing in this
        /// class clears either flag.
        /// </summary>
        private bool _bOverrideTextSelColor;
        private bool _bOverrideTextBackSelColor;

        private bool _bPaintOrigBorder;

        private bool _bItemExpanded;

        private bool _bAllowText_in_Chk;
        private bool _bOverrideDecimals;
        /// <summary>
        /// Set true at the end of every FormatText call. While it is false, ColumnDecimalOverride
        /// and ColumnTypeOverride reformat even when their value did not change; the Value setter
        /// clears it again when the row has no grid.
        /// </summary>
        private bool _bFirstFormat;
        private bool _bIsButton;
        /// <summary>
        /// Lets the Text setter return early when the same text is assigned again after a
        /// successful format. Clearing it through TextFormatted also marks the owner row to format
        /// its sub items on expand.
        /// </summary>
        private bool _bFormatted;
        private bool _bIsCheckBox;

        private bool _bIsRadioButton;
        private bool _bOverrideColAlign;
        private bool _bSpinCtrl;
        private bool _bOverrideColType;
        /// <summary>
        /// Highlight flag. The HighlightSubItem setter clears it on every sub item of the row
        /// before setting this one, so at most one cell per row is highlighted through that setter.
        /// </summary>
        internal bool bHighLightText;
        private bool _bIsCombo;
        private bool _bChecked;
        private bool _bIsEditAble;
        private bool _bIsHeaderItemCmb;
        private bool _bIsDateTime;
        private bool _bIsLinkLabel;
        private bool _bForceUpperCase;
        private bool _bIsBitMap;
        /// <summary>
        /// Images for bitmap cells; the Bitmap constructor starts it as an empty list. Clone copies
        /// every entry and its image, so each entry must hold a non-null Image when a clone is
        /// made.
        /// </summary>
        private List<ImageProperties<GridSubItem>> _bitmapProps;
        /// <summary>
        /// Stored by BitMapIndex with no range check against the ImageProps count.
        /// </summary>
        private int _nCurrentBitMapIndex;


        /// <summary>
        /// When true, the Text and Value setters pull this cell out of its totals group before the
        /// change and put it back in a finally block. They test this field, not CalculateTotals, so
        /// a true value inherited from the owner through that getter does not register the cell.
        /// </summary>
        internal bool _bCalcTotals;
        /// <summary>
        /// Once set, the CalculateTotals getter returns _bCalcTotals instead of the owner's
        /// setting.
        /// </summary>
        private bool _bCalcTotalsOverride;
        /// <summary>
        /// For each control kind, args[0] is only read when args is not null; Button and
        /// NumericUpDown also take an empty args, as the control-kind Add passes it on. For
        /// ComboBox, every arg becomes a dropdown item and the first one becomes the text.
        /// </summary>
        public GridSubItem(GridViewItem owner, SubItemControl subControl, params object[] args)
        {
            this.owner = owner;
            this.Text = text;

            this.bHighLightText = false;
            // Created before the switch so every kind, not only NumericUpDown, has spin properties
            // bound to this item.
            this._spinProp = new SpinProperties(this);

            this._borderSettings = null;
            this._int_Orig_borderSettings = null;

            // Each case turns on at most one kind through its property, so CheckOtherProps runs;
            // on a new item no other kind flag is set yet, so it does not throw.
            switch (subControl)
            {
                case SubItemControl.Bitmap:
                    // Bitmap cells ignore args; images are added to ImageProps afterwards.
                    this.IsBitMap = true;
                    this.ImageProps = new List<ImageProperties<GridSubItem>>();
                    break;
                case SubItemControl.CheckBox:
                    this.IsCheckBox = true;
                    // Only a bool first argument sets the check state; anything else leaves the
                    // box unchecked.
                    if ((args != null) && (args[0] is bool))
                        this.IsChecked = (bool)args[0];
                    break;
                case SubItemControl.Button:
                    this.IsButton = true;
                    this._bButton = new MyButton();
                    // Reading ButtonProps creates the default properties (full fill, docked to
                    // fill) with ButtonText copied from Text as it is now, which is before the
                    // string in args[0] is applied.
                    if (this.ButtonProps == null)
                        this.ButtonProps = new ButtonProperties(this);
                    if ((args != null) && (args.Length > 0) && (args[0] is string))
                        this.Text = (string)args[0];
                    break;
                case SubItemControl.ComboBox:
                    this.IsComboBox = true;
                    // Items are loaded only when the first argument is a string; then every
                    // argument, string or not, becomes an item and the first one's ToString
                    // becomes the text, so ("Red", "Green") gives the text Red.
                    if ((args != null) && (args[0] is string))
                    {
                        // Replaces the empty combo that the IsComboBox setter created just above,
                        // and attaches the change handlers to the new one.
                        this._cmboBox = new MyComboBox();
                        this._cmboBox.SelectedIndexChanged += new EventHandler(ComboSelChanged);
                        this._cmboBox.SelectedValueChanged += new EventHandler(ComboValueChanged);
                        this._cmboBox.Items.AddRange(args);
                        this.Text = this._cmboBox.Items[0].ToString();
                    }
                    break;
                case SubItemControl.NumericUpDown:
                    this.IsSpin = true;
                    if ((args != null) && (args.Length > 0) && (args[0] is string))
                        this.Text = (string)args[0];
                    break;
                case SubItemControl.TextBox:
                    if ((args != null) && (args[0] is string))
                        this.Text = (string)args[0];
                    break;
                case SubItemControl.DateTimePicker:
                    // A DateTime argument is shown with ToShortDateString, so the text follows the
                    // current culture's short date pattern; a string argument is stored unchanged.
                    this.IsDateTimePicker = true;
                    if ((args != null) && (args[0] is DateTime))
                    {
                        DateTime Date = (DateTime)args[0];
                        this.Text = Date.ToShortDateString();
                    }
                    else if ((args != null) && (args[0] is string))
                        this.Text = (string)args[0];
                    break;
                case SubItemControl.LinkLabel:
                    this.IsLinkLabel = true;
                    if ((args != null) && (args[0] is string))
                        this.Text = (string)args[0];
                    break;
                // Other kinds, such as RadioButton, set no flag, so SubItemType reports TextBox
                // for them.
                default:
                    break;

            }
            // The owner must not be null here. Editability follows the grid's LabelEdit when the
            // row is already in a grid and defaults to true otherwise.
            if (this.owner.GridCtrl != null)
                this._bIsEditAble = this.owner.GridCtrl.LabelEdit;
            else
                this._bIsEditAble = true;
            this._textAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._Tag = null;
            this._ItemTextType = ItemTextType.Default;
            this._bWordWrap = false;
            this._dValue = null;
            this._bOverrideColType = false;
            this._bFormatted = false;

            // The color setters need this filled for their calling-assembly test.
            this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());

            this._bOverrideTextBackSelColor = false;
            this._bOverrideTextSelColor = false;
        }

        /// <summary>
        /// Initializes a new instance of the GridSubItem class.
        /// </summary>
        /// <param name="text"></param>
        public GridSubItem(string text)
        {
            // A standalone cell: with no owner there is no grid, so the Text setter does no
            // formatting, no widest-text or totals work and no repaint, and the cell is editable.
            this.owner = null;
            this.Text = text;
            this.bHighLightText = false;
            this._cmboBox = null;
            this._bIsCombo = false;
            this._spinProp = new SpinProperties(this);

            this._borderSettings = null;
            this._int_Orig_borderSettings = null;
            this._bIsEditAble = true;
           
            this._textAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._Tag = null;
            this._ItemTextType = ItemTextType.Default;
            this._bWordWrap = false;
            this._dValue = null;
            this._bOverrideColType = false;
            this._bFormatted = false;
            _bIsCheckBox = false;
            _bIsRadioButton = false;

            this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());

            this._bOverrideTextSelColor = false;
        }

        /// <summary>
        /// Initializes a new instance of the GridSubItem class.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="text"></param>
        public GridSubItem(GridViewItem owner, string text)
        {
            this.owner = owner;

            // Text is assigned while the other fields still hold defaults, so the setter takes the
            // column path with no type override and no style; the owner must not be null because
            // owner.GridCtrl is read below.
            this.Text = text;

            this.bHighLightText = false;
            this._cmboBox = null;
            this._bIsCombo = false;
            this._spinProp = new SpinProperties(this);

            this._borderSettings = null;
            this._int_Orig_borderSettings = null;

            if (this.owner.GridCtrl != null)
                this._bIsEditAble = this.owner.GridCtrl.LabelEdit;
            else
                this._bIsEditAble = true;
            this._textAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._Tag = null;
            this._ItemTextType = ItemTextType.Default;
            this._bWordWrap = false;
            this._dValue = null;
            this._bOverrideColType = false;
            this._bFormatted = false;
            _bIsCheckBox = false;
            _bIsRadioButton = false;

            this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());

            this._bOverrideTextSelColor = false;
            this._bOverrideTextBackSelColor = false;
        }

        public GridSubItem(GridViewItem owner, string text, Color textColor, Color backColor, Font font)
        {
            this.owner = owner;
            this.Text = text;
           
            this._spinProp = new SpinProperties(this);

            this._borderSettings = null;
            this._int_Orig_borderSettings = null;

            this.bHighLightText = false;
            this._cmboBox = null;
            this._bIsCombo = false;
            // Colors and font are written to the style directly, bypassing the property setters,
            // so no outside-assignment flag is set and the grid is not repainted; Color.Empty and
            // a null font still read back as the defaults through the getters.
            this.style = new GridSubItemStyle();
            this.style.textColor = textColor;
            this.style.backColor = backColor;
            this.style.font = font;
            if (this.owner.GridCtrl != null)
                this._bIsEditAble = this.owner.GridCtrl.LabelEdit;
            else
                this._bIsEditAble = true;
            this._textAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._Tag = null;
            this._ItemTextType = ItemTextType.Default;
            this._bWordWrap = false;
            this._dValue = null;
            this._bOverrideColType = false;
            this._bFormatted = false;
            _bIsCheckBox = false;
            _bIsRadioButton = false;

            this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());

            this._bOverrideTextSelColor = false;
            this._bOverrideTextBackSelColor = false;
        }

        public GridSubItem(GridViewItem owner, System.Windows.Forms.ComboBox cmboBox)
        {
            this.owner = owner;
            this.style = new GridSubItemStyle();
            this._spinProp = new SpinProperties(this);

            this._borderSettings = null;
            this._int_Orig_borderSettings = null;

            // The cast requires the combo passed in to be a MyComboBox; any other ComboBox throws
            // InvalidCastException.
            this._cmboBox = (MyComboBox)cmboBox;
            // The combo is already set, so the IsComboBox setter only validates and sets the flag;
            // the handlers are attached further down.
            this.IsComboBox = true;
            // The combo must hold at least one item, because the text starts as the first item's
            // ToString; this runs before the handlers are attached.
            this.Text = _cmboBox.Items[0].ToString();
            if (this.owner.GridCtrl != null)
                this._bIsEditAble = this.owner.GridCtrl.LabelEdit;
            else
                this._bIsEditAble = true;
            this._textAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._cmboBox.SelectedIndexChanged += new EventHandler(ComboSelChanged);
            this._cmboBox.SelectedValueChanged += new EventHandler(ComboValueChanged);
            this._Tag = null;
            this._ItemTextType = ItemTextType.Default;
            this._bWordWrap = false;
            this._dValue = null;
            this._bOverrideColType = false;
            this._bFormatted = false;

            _bIsCheckBox = false;
            _bIsRadioButton = false;
            
            this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());

            this._bOverrideTextSelColor = false;
            this._bOverrideTextBackSelColor = false;
        }

        public GridSubItem(GridViewItem owner, string[] sComboItems)
        {
            this.owner = owner;
            this.style = new GridSubItemStyle();
            this._spinProp = new SpinProperties(this);

            this._borderSettings = null;
            this._int_Orig_borderSettings = null;

            this._cmboBox = new MyComboBox();
            // The flag is set directly, so CheckOtherProps and the IsComboBox setter's combo
            // creation are skipped; the combo built on the line above is used instead.
            this._bIsCombo = true;
            this._cmboBox.Items.AddRange(sComboItems);
            // An empty array makes Items[0] throw, so at least one entry is required.
            this.Text = _cmboBox.Items[0].ToString();
            if (this.owner.GridCtrl != null)
                this._bIsEditAble = this.owner.GridCtrl.LabelEdit;
            else
                this._bIsEditAble = true;
            this._textAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._cmboBox.SelectedIndexChanged += new EventHandler(ComboSelChanged);
            this._cmboBox.SelectedValueChanged += new EventHandler(ComboValueChanged);
            this._Tag = null;
            this._ItemTextType = ItemTextType.Default;
            this._bWordWrap = false;
            this._dValue = null;
            this._bOverrideColType = false;
            this._bFormatted = false;
            _bIsCheckBox = false;
            _bIsRadioButton = false;

            this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());

            this._bOverrideTextSelColor = false;
            this._bOverrideTextBackSelColor = false;
        }

        public GridSubItem(GridViewItem owner, object[] sComboItems)
        {
            this.owner = owner;
            this.style = new GridSubItemStyle();
            this._spinProp = new SpinProperties(this);

            this._borderSettings = null;
            this._int_Orig_borderSettings = null;

            this._cmboBox = new MyComboBox();
            this._bIsCombo = true;
            this._cmboBox.Items.AddRange(sComboItems);
            this.Text = _cmboBox.Items[0].ToString();
            if (this.owner.GridCtrl != null)
                this._bIsEditAble = this.owner.GridCtrl.LabelEdit;
            else
                this._bIsEditAble = true;
            this._textAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._cmboBox.SelectedIndexChanged += new EventHandler(ComboSelChanged);
            this._cmboBox.SelectedValueChanged += new EventHandler(ComboValueChanged);
            this._Tag = null;
            this._ItemTextType = ItemTextType.Default;
            this._bWordWrap = false;
            this._dValue = null;
            this._bOverrideColType = false;
            this._bFormatted = false;

            _bIsCheckBox = false;
            _bIsRadioButton = false;

            this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());

            this._bOverrideTextSelColor = false;
            this._bOverrideTextBackSelColor = false;
        }

        public GridSubItem(GridViewItem owner, object[] sComboItems, int nSelectedIndex)
        {
            this.owner = owner;
            this.style = new GridSubItemStyle();
            this._spinProp = new SpinProperties(this);

            this._borderSettings = null;
            this._int_Orig_borderSettings = null;

            this._cmboBox = new MyComboBox();
            this._bIsCombo = true;
            this._cmboBox.Items.AddRange(sComboItems);
            // The text starts as the first item even when nSelectedIndex points elsewhere; the
            // selection is applied later, after the handlers are attached.
            this.Text = _cmboBox.Items[0].ToString();
            if (this.owner.GridCtrl != null)
                this._bIsEditAble = this.owner.GridCtrl.LabelEdit;
            else
                this._bIsEditAble = true;
            this._textAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._cmboBox.SelectedIndexChanged += new EventHandler(ComboSelChanged);
            this._cmboBox.SelectedValueChanged += new EventHandler(ComboValueChanged);
            this._Tag = null;
            this._ItemTextType = ItemTextType.Default;
            this._bWordWrap = false;
            this._dValue = null;
            this._bOverrideColType = false;
            // Setting SelectedIndex with the handlers already attached lets a raised change event
            // copy the combo's text into the raw text field. An index below -1, or at or past the
            // item count, makes the ComboBox throw.
            this._cmboBox.SelectedIndex = nSelectedIndex;
            this._bFormatted = false;

            _bIsCheckBox = false;
            _bIsRadioButton = false;


            this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());

            this._bOverrideTextSelColor = false;
            this._bOverrideTextBackSelColor = false;
        }

        /// <summary>
        /// Returns null when the item has no embedded children. Otherwise it clones the item
        /// itself, clones each direct child in order and puts those clones into the top clone's
        /// child list, which it returns. No field of this sub item is read.
        /// </summary>
        internal GridViewItem CloneAll_EmbeddedItems(GridViewItem gviOldItem)
        {
            if (!gviOldItem.ContainsEmbeddedItems)
                return null;
            GridViewItem gviOldEmbed = gviOldItem.EmbeddedItems[0];
            GridViewItem gviNext = null;
            GridViewItem gviTop = (GridViewItem)gviOldItem.Clone();

            MyArrayListCollection arrCopiedItems = new MyArrayListCollection(gviTop);
            int i = 1;
            // gviOldEmbed walks the children by position and i is the index of the next one, so
            // for three children the loop clones indices 0, 1 and 2 and stops once i reaches 3.
            while (gviOldEmbed != null)
            {
                if (gviOldEmbed.ContainsEmbeddedItems && gviOldEmbed.EmbeddedItems.Count > 0)
                {
                    CloneAll_EmbeddedItems(gviOldEmbed);
                }
                if (i < gviOldItem.EmbeddedItems.Count)
                    gviNext = gviOldItem.EmbeddedItems[i];
                else
                    gviNext = null;

                arrCopiedItems.Add((GridViewItem)gviOldEmbed.Clone());
                gviOldEmbed = gviNext;
                i++;
            }
            // Whatever the top clone's child list held after Clone is dropped and replaced by the
            // clones gathered above, in their original order.
            gviTop.EmbeddedItems.Clear();
            for (int ii = 0; ii < arrCopiedItems.Count; ii++)
            {
                gviTop.EmbeddedItems.Add(arrCopiedItems[ii]);
            }
            return gviTop;
        }

        /// <summary>
        /// Does nothing unless the row is in a grid. A nested row (LevelEmbedded above 0) is first
        /// marked expanded through IsEmbedded, which sets the owner's IsExpanded, and then the grid
        /// expands from this row.
        /// </summary>
        public void ExpandAll()
        {
            if (this.owner != null)
            {
                if (owner.GridCtrl != null)
                {
                    if (this.LevelEmbedded > 0)
                    {
                        this.IsEmbedded = true;
                    }
                    this.owner.GridCtrl.ExpandAll(this.owner);
                }
            }
        }

        /// <summary>
        /// This method will collapse the display of items in the embedded tree view
        /// </summary>
        public void Collapse()
        {
            // The checks run in this order: a grid with the embedded tree turned off throws
            // NotSupportedException, and a row not in a grid throws ArgumentException.
            if (owner != null && owner.GridCtrl != null &&  owner.GridCtrl.EmbeddedTreeView == false)
                throw new System.NotSupportedException("Expand is not Supported when EmbeddedTreeView property is false");

            if (owner == null || owner.GridCtrl == null)
                throw new ArgumentException("Item must be add to a grid", "GridSubItem: GridCtrl is null");
            // BeforeCollapse is raised first and can cancel; only an uncancelled collapse calls
            // DoExpand with false and raises AfterCollapse. The grid is repainted in both cases
            // unless it is updating.
            GridEmbededTreeCancelEventArgs Emb = new GridEmbededTreeCancelEventArgs(owner, TreeViewAction.Collapse);
            owner.GridCtrl.ExpandEvents(EmbededEventType.BeforeCollapse, ref Emb);

            if (Emb.Cancel == false)
            {
                owner.GridCtrl.DoExpand(owner, false);
                GridEmbededTreeEventArgs Emb1 = new GridEmbededTreeEventArgs(owner, TreeViewAction.Collapse);
                owner.GridCtrl.ExpandEvents(EmbededEventType.AfterCollapse, Emb1);
            }

            //if the gird is in an update Loop then we should not Invalidate
            if (owner.GridCtrl.Updating == false)
            {
                owner.GridCtrl.Invalidate();
            }

        }
        /// <summary>
        /// Will make the SubItem Expanded
        /// </summary>
        public void Expand()
        {
            // Same checks and order as Collapse.
            if ((owner != null) && (owner.GridCtrl != null) && (!owner.GridCtrl.EmbeddedTreeView))
                throw new NotSupportedException("Expand is not Supported when EmbeddedTreeView property is false");

            if ((owner == null) || (owner.GridCtrl == null))
                throw new ArgumentException("Item must be add to a grid", "GridViewItem: GridCtrl is null");
            // With no embedded children nothing happens: no events, no state change and no
            // repaint.
            if (EmbeddedItems.Count > 0)
            {
                GridEmbededTreeCancelEventArgs Emb = new GridEmbededTreeCancelEventArgs(owner, TreeViewAction.Expand);
                owner.GridCtrl.ExpandEvents(EmbededEventType.BeforeExpand, ref Emb);

                if (Emb.Cancel == false)
                {
                    // IsExpanded is set only when BeforeExpand was not cancelled, and before
                    // DoExpand runs; a cancelled expand still repaints.
                    IsExpanded = true;
                    owner.GridCtrl.DoExpand(owner, true);
                    GridEmbededTreeEventArgs Emb1 = new GridEmbededTreeEventArgs(owner, TreeViewAction.Expand);
                    owner.GridCtrl.ExpandEvents(EmbededEventType.AfterExpand, Emb1);
                }
                //if the gird is in an update Loop then we should not Invalidate
                if (owner.GridCtrl.Updating == false)
                {
                    owner.GridCtrl.Invalidate();
                }
            }
        }
        /// <summary>
        /// break the reference link
        /// <para>clones the subitems</para>
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // The copy comes from the private constructor, so it has no owner and an index of -1,
            // and its tag is reset to null. Style, spin properties, button properties and border
            // settings are the same objects as in the original, while the combo and the images are
            // new objects.
            GridSubItem gsi = new GridSubItem();
            gsi.style = this.style;
            // Text is set before the kind and case fields are copied and while there is no owner,
            // so no grid formatting, widest-text or totals work runs.
            gsi.Text = this.text;

            gsi.bHighLightText = this.bHighLightText;
            gsi._bIsCombo = this._bIsCombo;
            gsi._bIsLinkLabel = this._bIsLinkLabel;
            gsi._bIsEditAble = this._bIsEditAble;
            gsi._textAlign = this._textAlign;
            gsi._Tag = null;
            gsi._ItemTextType = this._ItemTextType;
            gsi._bWordWrap = this._bWordWrap;
            gsi._dValue = this._dValue;
            gsi._SubItemColType = this._SubItemColType;
            gsi._bOverrideColType = this._bOverrideColType;
            gsi._nNumDecimals = this._nNumDecimals;
            gsi._bIsCheckBox = this._bIsCheckBox;
            gsi._bIsRadioButton = this._bIsRadioButton;
            gsi._cmboBox = new MyComboBox();
            gsi._bIsButton = this._bIsButton;
            gsi._bFormatted = this._bFormatted;
            gsi._bOverrideColAlign = this._bOverrideColAlign;
            gsi._spinProp = this._spinProp;
            gsi._bSpinCtrl = this._bSpinCtrl;
            gsi._buttonProps = this._buttonProps;
            gsi._sToolTip = this._sToolTip;
            // Reading BorderSettings on the original creates it there if missing, so both items
            // end up holding the same instance.
            gsi.BorderSettings = this.BorderSettings;
            gsi._bPaintOrigBorder = this._bPaintOrigBorder;
            gsi._bChecked = this._bChecked;
            gsi._bItemExpanded = this._bItemExpanded;
            gsi._bIsDateTime = this._bIsDateTime;
            gsi._bForceUpperCase = this._bForceUpperCase;
            gsi._bIsBitMap = this._bIsBitMap;
            // Each ImageProperties is rebuilt for the copy with its Image cloned, so the copy's
            // images are separate objects owned by the copy.
            if (this._bitmapProps != null)
            {
                List<ImageProperties<GridSubItem>> nprop = new List<ImageProperties<GridSubItem>>();
                foreach (ImageProperties<GridSubItem> prop in this._bitmapProps)
                {
                    ImageProperties<GridSubItem> np = new ImageProperties<GridSubItem>(gsi);
                    np.Displayed = prop.Displayed;
                    np.Image = (Image)prop.Image.Clone();
                    np.ImageDock = prop.ImageDock;
                    nprop.Add(np);
                }
                gsi._bitmapProps = nprop;
            }

            // Items are added by reference to the copy's new combo; the selected index is not
            // carried over.
            if (this._cmboBox != null)
            {
                for (int i = 0; i < this._cmboBox.Items.Count; i++)
                {
                    gsi._cmboBox.Items.Add(this._cmboBox.Items[i]);
                }
            }
            
            return gsi;
        }

        /// <summary>
        /// Resets the SubItem style to the control's default styles
        /// </summary>
        public void ResetStyle()
        {
            // Dropping the style makes every color and font getter fall back to grid or system
            // defaults; the outside-assignment flags are left as they are.
            if (style != null)
            {
                style = null;
            }
        }

        /// <summary>
        /// Wraps the text in braces after the class name, for example GridSubItem: {12}.
        /// </summary>
        public override string ToString()
        {
            return "GridSubItem: {" + Text + "}";
        }


        private void FormatAsCurrency(string sValue)
        {
            sValue = sValue.Trim(new char[] { '$' });
            int end = sValue.IndexOf(".");
            if (end != -1)
            {
                for (int i = end - 3; i > 0; i -= 3)
                {
                    sValue = sValue.Insert(i, ",");
                }
                end = sValue.IndexOf(".");
                sValue = sValue.Insert(0, "$");
            }
        }
        /// <summary>
        /// Formats sText by colType; ColumnTypes.None leaves it unchanged. With UseSubItemValue the
        /// number comes from gsi.Value, otherwise gsi's text is parsed with the current culture,
        /// and each failed parse falls back to gsi.Text after the trim below. A count of -1 keeps
        /// default digits, and _bFirstFormat is set on this object, not on gsi, even for None.
        /// </summary>
        internal void FormatText(ref string sText, ColumnTypes colType, int nNumberDecimals, GridSubItem gsi, bool UseSubItemValue)
        {
            if (colType != ColumnTypes.None)
            {
                string sTemp = sText;
                // The position of a percent sign is taken from the incoming sText before any
                // trimming; the Percentage text branch divides by 100 only when one was found.
                int nIndex = sTemp.IndexOf("%");
                sTemp = sTemp.Trim(new char[] { '$', '%', ' ' });
                // Trims $, % and spaces from both ends of gsi's raw text in place, bypassing its
                // Text setter, so the parses below see a bare number: $12.5% becomes 12.5.
                gsi.text = gsi.Text.Trim(new char[] { '$', '%', ' ' });
                // A new NumberFormatInfo is culture-independent, like the invariant culture: two
                // decimal digits, a comma separator in groups of three, and a space before the
                // percent sign, as in 50.00 %.
                NumberFormatInfo nInfo = new NumberFormatInfo();
                if (nNumberDecimals != -1)
                    nInfo.NumberDecimalDigits = nNumberDecimals;

                // With no stored value and no text, the result is empty instead of a formatted
                // zero.
                if (UseSubItemValue && gsi._dValue == null && gsi.Text.Length == 0)
                {
                    sText = "";
                    return;
                }

                switch (colType)
                {
                    case ColumnTypes.Currency:
                        if (UseSubItemValue)
                        {
                            // The dollar sign replaces the culture-independent currency symbol.
                            // From the value, 1234.5 with 2 decimals gives $1,234.50 and -1234.5
                            // gives ($1,234.50); an unset value with non-empty text formats as
                            // $0.00.
                            nInfo.CurrencySymbol = "$";
                            if (nNumberDecimals != -1)
                                nInfo.CurrencyDecimalDigits = nNumberDecimals;
                            sText = string.Format(nInfo, "{0:C}", gsi.Value);
                        }
                        else
                        {
                            nInfo.CurrencySymbol = "$";
                            if (nNumberDecimals != -1)
                                nInfo.CurrencyDecimalDigits = nNumberDecimals;
                            try
                            {
                                // Text is re-parsed only when this object's cached _dValue is
                                // missing or its string form differs from gsi's text, and the
                                // parsed double is cached back into _dValue. Text 1234.5 gives
                                // $1,234.50, and text that does not parse is shown unchanged.
                                if (_dValue == null || ((_dValue != null) && (_dValue.ToString() != gsi.Text)))
                                {
                                    double dValue = Convert.ToDouble(gsi.Text);
                                    sText = string.Format(nInfo, "{0:C}", dValue);
                                    _dValue = dValue;
                                }
                                else
                                {
                                    sText = string.Format(nInfo, "{0:C}", _dValue);
                                }
                            }
                            catch (Exception) { sText = gsi.Text; }
                        }

                        break;
                    case ColumnTypes.Double:
                        // Grouping is set explicitly for numbers and percents. With a decimal
                        // count the N format groups digits, so 1234.5 with 2 decimals gives
                        // 1,234.50; with -1 the plain current-culture ToString is used, giving
                        // 1234.5 with no grouping.
                        nInfo.NumberGroupSeparator = ",";
                        nInfo.NumberGroupSizes = new int[] { 3 };
                        nInfo.PercentGroupSizes = new int[] { 3 };
                        nInfo.PercentGroupSeparator = ",";
                        if (UseSubItemValue)
                        {
                            if (nNumberDecimals != -1)
                            {
                                sText = string.Format(nInfo, "{0:N}", gsi.Value);
                            }
                            else
                            {
                                sText = string.Format("{0}", gsi.Value);
                            }
                        }
                        else
                        {
                            try
                            {

                                double dValue = Convert.ToDouble(gsi.Text);

                                if (nNumberDecimals != -1)
                                {
                                    sText = string.Format(nInfo, "{0:N}", dValue);
                                }
                                else
                                {
                                    sText = string.Format("{0}", dValue);
                                }
                            }
                            catch (Exception) { sText = gsi.Text; }
                        }

                        break;
                    case ColumnTypes.Int:
                        // Zero decimals with banker's rounding: Math.Round sends 2.5 to 2 and 3.5
                        // to 4, and 1234567.6 shows as 1,234,568. The text branch truncates
                        // through the int cast instead, so 12.9 shows as 12.
                        nInfo.NumberDecimalDigits = 0;
                        if (UseSubItemValue)
                        {
                            nInfo.NumberGroupSeparator = ",";
                            nInfo.NumberGroupSizes = new int[] { 3 };
                            int nRounded = (int)(Math.Round(gsi.Value, 0));
                            sText = nRounded.ToString("N", nInfo);
                        }
                        else
                        {
                            try
                            {

                                int nValue = (int)(Convert.ToDouble(gsi.Text));
                                nInfo.NumberGroupSeparator = ",";
                                nInfo.NumberGroupSizes = new int[] { 3 };
                                sText = string.Format(nInfo, "{0:N}", nValue);
                            }
                            catch (Exception) { sText = gsi.Text; }
                        }

                        break;
                    case ColumnTypes.Percentage:
                        // From the value, P multiplies by 100: 0.256 with 1 decimal gives 25.6 %.
                        // With -1 decimals the value is printed as it is with a percent sign
                        // appended, so 0.256 gives 0.256%.
                        if (UseSubItemValue)
                        {
                            if (nNumberDecimals != -1)
                            {
                                nInfo.PercentDecimalDigits = nNumberDecimals; nInfo.PercentSymbol = "%";
                                sText = string.Format(nInfo, "{0:P}", gsi.Value);
                            }
                            else
                            {
                                sText = string.Format("{0}%", gsi.Value);
                            }
                        }
                        else
                        {

                            try
                            {
                                double dValue = Convert.ToDouble(gsi.Text);
                                // Text that carried a percent sign is divided by 100 before P
                                // multiplies it back: 25% gives 25.00 % with 2 decimals, while 25
                                // without a sign gives 2,500.00 %.
                                if (nIndex >= 0)
                                {
                                    dValue = dValue / 100;
                                }
                                if (nNumberDecimals != -1)
                                {
                                    nInfo.PercentDecimalDigits = nNumberDecimals;
                                    nInfo.PercentSymbol = "%";
                                    sText = string.Format(nInfo, "{0:P}", dValue);
                                }
                                else
                                {
                                    sText = string.Format("{0}%", dValue);
                                }
                            }
                            catch (Exception) { sText = gsi.Text; }
                        }
                        break;
                    case ColumnTypes.DateTime:

                        try
                        {
                            DateTime dtValue = Convert.ToDateTime(gsi.Text);
                            // Month, day and year, then hour, minute and second on a 24-hour
                            // clock, all as plain numbers without zero padding; the text is parsed
                            // with the current culture.
                            sText = string.Format("{0}/{1}/{2} {3}:{4}:{5}", dtValue.Month, dtValue.Day, dtValue.Year, dtValue.Hour, dtValue.Minute, dtValue.Second);
                        }
                        catch (Exception) { sText = gsi.Text; }
                        break;
                    case ColumnTypes.Date:
                        try
                        {
                            DateTime dtValue = Convert.ToDateTime(gsi.Text);
                            // Same order as above without the time part.
                            sText = string.Format("{0}/{1}/{2}", dtValue.Month, dtValue.Day, dtValue.Year);
                        }
                        catch (Exception) { sText = gsi.Text; }
                        break;
                    case ColumnTypes.Time:
                        try
                        {
                            DateTime dtValue = Convert.ToDateTime(gsi.Text);
                            // Uses the current culture's short time pattern.
                            sText = dtValue.ToShortTimeString();
                        }
                        catch (Exception) { sText = gsi.Text; }
                        break;
                    default:
                        break;
                }
            }
            _bFirstFormat = true;
        }



        /// <summary>
        /// Needs an owner that is in a grid. Returns without touching sText when nSubItem is
        /// outside the grid's columns or the column has auto formatting off; otherwise the type and
        /// decimals come from the sub item at nRow and nSubItem, which is also the cell whose value
        /// or text gets formatted.
        /// </summary>
        internal void FormatText(int nRow, int nSubItem, ref string sText, bool UseSubItemValue)
        {
            if ((nSubItem >= owner.GridCtrl.Columns.Count) || (nSubItem < 0))
                return;
            if (!owner.GridCtrl.Columns[nSubItem].UseAutoFormatting )
                return;
            FormatText(ref sText, owner.GridCtrl.Items[nRow].SubItems.GetItem(nSubItem).ColumnTypeOverride,
                owner.GridCtrl.Items[nRow].SubItems.GetItem(nSubItem).ColumnDecimalOverride, owner.GridCtrl.Items[nRow].SubItems.GetItem(nSubItem), UseSubItemValue);
        }
        #region serialize

        /// <summary>
        /// Writes one GSI element into a string. Text is always written; the other attributes only
        /// when they differ from the defaults the getters return, with colors as ARGB integers.
        /// Color.Equals also compares known-color identity, so only the SystemColors objects
        /// themselves are skipped, not other colors with the same ARGB value.
        /// </summary>
        public string SerializeToXml(XmlWriterSettings settings)
        {
          
            StringBuilder sb = new StringBuilder();
            
            XmlWriter xWriter = XmlWriter.Create(sb, settings);
            xWriter.WriteStartElement("GSI");
            xWriter.WriteStartAttribute("Text");
            xWriter.WriteValue(this.Text);
            xWriter.WriteEndAttribute();
            Color colTemp = this.BackColor;
            if (!colTemp.Equals(Color.Empty) && !colTemp.Equals(SystemColors.Window))
            {
                xWriter.WriteStartAttribute("BackColor");
                xWriter.WriteValue(colTemp.ToArgb());
                xWriter.WriteEndAttribute();

            }

            colTemp = this.TextColor;
            if (!colTemp.Equals(Color.Empty) && !colTemp.Equals(SystemColors.WindowText) && !colTemp.Equals(SystemColors.ControlText))
            {
                xWriter.WriteStartAttribute("TextColor");
                xWriter.WriteValue(colTemp.ToArgb());
                xWriter.WriteEndAttribute();
            }
            if (this.ItemToolTip != null && this.ItemToolTip != "")
            {
                xWriter.WriteStartAttribute("ItemToolTip");
                xWriter.WriteValue(this.ItemToolTip);
                xWriter.WriteEndAttribute();
            }
            // CalculateTotals may report the owner's setting, so an inherited true is written as
            // well.
            if (this.CalculateTotals)
            {
                xWriter.WriteStartAttribute("CalcTotals");
                xWriter.WriteValue(this.CalculateTotals);
                xWriter.WriteEndAttribute();
            }
            xWriter.WriteEndElement();
            xWriter.Flush();
            xWriter.Close();
            
            return sb.ToString();
        }

        /// <summary>
        /// Reads the next node and applies attributes only when it is named GSI: a missing Text
        /// clears the text, other missing attributes keep their current values. A bad attribute
        /// value ends the read and returns false, keeping what was applied before it; a node with
        /// another name returns true with nothing changed. The reader stays on the last attribute
        /// found.
        /// </summary>
        public bool DeserializeFromXml(XmlReader xmlReader)
        {
            bool bSuccess = true;
            try
            {
                if (xmlReader.Read() && xmlReader.Name == "GSI")
                {
                    if (xmlReader.MoveToAttribute("Text"))
                    {
                        this.Text = xmlReader.ReadContentAsString();
                    }
                    else
                        this.Text = "";
                    
                    if (xmlReader.MoveToAttribute("BackColor"))
                    {
                        this.BackColor = Color.FromArgb(xmlReader.ReadContentAsInt());
                    }

                    if (xmlReader.MoveToAttribute("TextColor"))
                    {
                        this.TextColor = Color.FromArgb(xmlReader.ReadContentAsInt());
                    }
                    if (xmlReader.MoveToAttribute("ItemToolTip"))
                    {
                        this.ItemToolTip = xmlReader.ReadContentAsString();
                    }
                    // Goes through CalculateTotals, so the totals override flag is set as well.
                    if (xmlReader.MoveToAttribute("CalcTotals"))
                    {
                        this.CalculateTotals = xmlReader.ReadContentAsBoolean();
                    }
                }
            }
            catch (Exception) {
                bSuccess = false;
            }
            return bSuccess;
        }
        #endregion 

        public int BitMapIndex
        {
            get 
            {
                return this._nCurrentBitMapIndex;
            }
            set 
            {
                // Repaints only when attached to a grid and the index actually changes.
                if(value != this._nCurrentBitMapIndex && this.owner != null && this.owner.GridCtrl != null)
                    this.owner.GridCtrl.Invalidate();
                this._nCurrentBitMapIndex = value;
            }
        }

        public List<ImageProperties<GridSubItem>> ImageProps
        {
            get
            {
                return this._bitmapProps;
            }
            set
            {
                this._bitmapProps = value;
            }
        }

        public bool ForceUpperCase 
        {
            get 
            {
                return this._bForceUpperCase;
            }
            set 
            {
                this._bForceUpperCase = value;
            }
        }

        internal bool FirstFormat
        {
            set
            {
                this._bFirstFormat = value;
            }
        }

        internal RectangleF TextLocation
        {
            get
            {
                return this._recTectLoc;
            }
            set
            {
                this._recTectLoc = value;
            }
        }

        public SubItemControl SubItemType
        {
            get
            {
                // The checks stop at the first set flag and fall back to TextBox when none is set.
                if (this.IsCheckBox)
                    return SubItemControl.CheckBox;
                else if (this.IsDateTimePicker)
                    return SubItemControl.DateTimePicker;
                else if (this.IsButton)
                    return SubItemControl.Button;
                else if (this.IsComboBox)
                    return SubItemControl.ComboBox;
                else if (this.IsLinkLabel)
                    return SubItemControl.LinkLabel;
                else if (this.IsRadioButton)
                    return SubItemControl.RadioButton;
                else if (this.IsSpin)
                    return SubItemControl.NumericUpDown;
                else
                    return SubItemControl.TextBox;
            }
        }

        /// <summary>
        /// EParentItem, ParentItem and MaxEmbedded forward to the owner; without one they read null
        /// or 0 and ignore assignments.
        /// </summary>
        internal GridViewItem EParentItem
        {
            get
            {
                if (this.owner != null)
                    return this.owner.EParentItem;
                return null;
            }
            set
            {
                if (this.owner != null)
                    this.owner.EParentItem = value;
            }
        }

        [ReadOnly(false)]
        [Browsable(false)]
        public GridViewItem ParentItem
        {
            get
            {
                if (this.owner != null)
                    return this.owner.ParentItem;
                return null;
            }
        }

        internal int MaxEmbedded
        {
            get
            {
                if (this.owner != null)
                    return this.owner.MaxEmbedded;
                return 0;
            }
            set
            {
                if (this.owner != null)
                    this.owner.MaxEmbedded = value;
            }
        }

        [ReadOnly(false)]
        [Browsable(false)]
        public MyArrayListCollection EmbeddedItems
        {
            // Every read marks the owner with SetLevel and records this sub item as
            // gsiOwnerEmbedd, so ContainsEmbeddedItems and Expand have the same effect. Returns
            // null when there is no owner.
            get
            {
                if (this.owner != null)
                {
                    MyArrayListCollection ar = this.owner.EmbeddedItems;
                    this.owner.SetLevel = true;
                    this.owner.gsiOwnerEmbedd = this;
                    return ar;
                }
                return null;
            }
        }


        [ReadOnly(false)]
        [Browsable(false)]
        public bool ContainsEmbeddedItems
        {
            // Needs an owner: without one EmbeddedItems is null and reading Count throws.
            get
            {
                if (this.EmbeddedItems.Count == 0)
                    return false;
                return true;
            }
        }


        /// <summary>
        /// IsEmbedded and IsExpanded read and write the same owner flag, IsExpanded.
        /// </summary>
        internal bool IsEmbedded
        {
            get
            {
                if (this.owner != null)
                    return this.owner.IsExpanded;
                return false;
            }
            set
            {
                if (this.owner != null)
                    this.owner.IsExpanded = value;
            }
        }

        public int LevelEmbedded
        {
            get
            {
                if (this.owner != null)
                    return this.owner.LevelEmbedded;
                return 0;
            }
            set
            {
                if (this.owner != null)
                    this.owner.LevelEmbedded = value;
            }
        }

        [Browsable(false)]
        [ReadOnly(false)]
        public bool IsExpanded
        {
            get
            {
                if (this.owner != null)
                    return this.owner.IsExpanded;
                return false;
            }
            set
            {
                if (this.owner != null)
                    this.owner.IsExpanded = value;
            }
        }

        /// <summary>
        /// Abillity to add linklabel
        /// </summary>
        public CustomLinkLabel LinkLabel
        {
            get
            {
                if (this._linkLabel == null)
                    this._linkLabel = new CustomLinkLabel();
                return this._linkLabel;
            }
            set
            {
                this._linkLabel = value;
            }
        }

        public int Index
        {
            get
            {
                return this._nIndex;
            }
        }

        /// <summary>
        /// Used for HeaderItem combobox's
        /// </summary>
        public GridColumnHeader HeaderItem
        {
            get
            {
                return this._gchHeaderCol;
            }
            set
            {
                this._gchHeaderCol = value;
            }
        }

        /// <summary>
        /// The text of the Combo
        /// </summary>
        public string HeaderText
        {
            get
            {
                if (this._gchHeaderCol != null)
                    return this._gchHeaderCol.Text;
                return "";
            }
            // With no header yet, a new zero-width, left-aligned header is made with the text;
            // either way the cell is then marked as a header combo, which keeps that header.
            set
            {
                if (this._gchHeaderCol == null)
                    this._gchHeaderCol = new GridColumnHeader(value, 0, System.Windows.Forms.HorizontalAlignment.Left);
                else
                    this._gchHeaderCol.Text = value;
                this.IsHeaderItemCombo = true;
            }
        }

        /// <summary>
        /// Gets sets whether or not the header items are combos
        /// </summary>
        public bool IsHeaderItemCombo
        {
            get
            {
                return this._bIsHeaderItemCmb;
            }
            // True creates an empty header when none exists; false drops the header, so HeaderText
            // then reads empty and a later true starts from a blank header.
            set
            {
                this._bIsHeaderItemCmb = value;
                if (this._gchHeaderCol == null)
                {
                    if (value)
                        this._gchHeaderCol = new GridColumnHeader("", 0, System.Windows.Forms.HorizontalAlignment.Left);
                }
                if (!value)
                {
                    this._gchHeaderCol = null;
                }
            }
            
        }

        /// <summary>
        /// Gets or sets whether the text should be allowed to be displayed in addition to the Check.
        /// Will not display text unless needed
        /// </summary>
        public bool Text_in_ChkBox
        {
            // Also turned on by the IsCheckBox and Text setters when a checkbox cell has non-empty
            // text; nothing in this class turns it off again.
            get
            {
                return this._bAllowText_in_Chk;
            }
            set
            {
                this._bAllowText_in_Chk = value;
            }
        }

        internal bool PaintOrigBorder
        {
            get
            {
                return this._bPaintOrigBorder;
            }
            set
            {
                this._bPaintOrigBorder = value;
            }
        }


        public bool OverrideTextSelectionColor
        {
            get
            {
                return this._bOverrideTextSelColor;
            }
            set
            {
                this._bOverrideTextSelColor = value;
            }
        }

        internal bool OverridTextBackSelectionColor
        {
            get
            {
                return this._bOverrideTextBackSelColor;
            }
        }

        /// <summary>
        /// Never returns null; when the fallback creates this object it also creates the current
        /// BorderSettings if missing.
        /// </summary>
        internal BorderSettings int_Orig_BorderSettings
        {
            get
            {
                if (this.owner != null && this.owner.GridCtrl != null)
                {
                    if (this.owner.GridCtrl.UseSubItemBorder && this._int_Orig_borderSettings == null)
                        this._int_Orig_borderSettings = new BorderSettings(this);

                }

                if (this._int_Orig_borderSettings == null)
                {
                    this._int_Orig_borderSettings = new BorderSettings(this);
                    if (this._borderSettings == null)
                        this._borderSettings = new BorderSettings(this);
                }

                return this._int_Orig_borderSettings;
            }
            set
            {
                this._int_Orig_borderSettings = value;
            }
        }
        /// <summary>
        /// Never returns null. When the grid uses sub item borders the object is made in the first
        /// branch alone; otherwise the fallback also creates the original border settings if
        /// missing.
        /// </summary>
        public BorderSettings BorderSettings
        {
            get
            {
                if (this.owner != null && this.owner.GridCtrl != null)
                {
                    if (this.owner.GridCtrl.UseSubItemBorder && this._borderSettings == null)
                        this._borderSettings = new BorderSettings(this);

                }

                if (this._borderSettings == null)
                {
                    this._borderSettings = new BorderSettings(this);
                    if (this._int_Orig_borderSettings == null)
                        this._int_Orig_borderSettings = new BorderSettings(this);
                }
                return this._borderSettings;
            }
            set
            {
                this._borderSettings = value;
            }

        }

        /// <summary>
        /// Throws ArgumentException when any kind other than subControl is already on; each of the
        /// eight kinds checks all seven others, and TextBox checks nothing. The flag setters call
        /// it only when turning a kind on, so switching kinds needs the old flag cleared first:
        /// IsCheckBox = true then IsButton = true throws, while setting IsCheckBox to false in
        /// between passes.
        /// </summary>
        internal void CheckOtherProps(SubItemControl subControl)
        {
            bool bError = false;
            if (subControl == SubItemControl.Button)
            {
                if (this.IsSpin || 
                    this.IsCheckBox || 
                    this.IsComboBox || 
                    this.IsRadioButton || 
                    this.IsDateTimePicker || 
                    this.IsLinkLabel || 
                    this.IsBitMap)
                {
                    bError = true;

                }
            }
            else 
            if (subControl == SubItemControl.NumericUpDown)
            {
                if (this.IsButton || 
                    this.IsCheckBox || 
                    this.IsComboBox || 
                    this.IsRadioButton || 
                    this.IsDateTimePicker || 
                    this.IsLinkLabel ||
                    this.IsBitMap)
                    bError = true;

            }

            if (subControl == SubItemControl.CheckBox)
            {
                if (this.IsSpin || 
                    this.IsButton || 
                    this.IsComboBox || 
                    this.IsRadioButton || 
                    this.IsDateTimePicker  ||
                    this.IsLinkLabel ||
                    this.IsBitMap)
                    bError = true;

            }

            if (subControl == SubItemControl.ComboBox)
            {
                if (this.IsSpin || 
                    this.IsCheckBox || 
                    this.IsButton || 
                    this.IsRadioButton || 
                    this.IsDateTimePicker ||
                    this.IsLinkLabel ||
                    this.IsBitMap)
                    bError = true;

            }

            if (subControl == SubItemControl.RadioButton)
            {
                if (this.IsSpin || 
                    this.IsCheckBox || 
                    this.IsButton || 
                    this.IsComboBox || 
                    this.IsDateTimePicker ||
                    this.IsLinkLabel||
                    this.IsBitMap)
                    bError = true;

            }

            if (subControl == SubItemControl.DateTimePicker)
            {
                if (this.IsSpin || 
                    this.IsCheckBox || 
                    this.IsButton || 
                    this.IsComboBox || 
                    this.IsRadioButton || 
                    this.IsLinkLabel||
                    this.IsBitMap)
                    bError = true;
            }

            if (subControl == SubItemControl.LinkLabel)
            {
                if (this.IsSpin || 
                    this.IsCheckBox || 
                    this.IsButton || 
                    this.IsComboBox || 
                    this.IsRadioButton || 
                    this.IsDateTimePicker||
                    this.IsBitMap)
                    bError = true;

            }

            if (subControl == SubItemControl.Bitmap)
            {
                if (this.IsSpin ||
                    this.IsCheckBox ||
                    this.IsButton ||
                    this.IsComboBox ||
                    this.IsRadioButton ||
                    this.IsDateTimePicker ||
                    this.IsLinkLabel)
                    bError = true;
            }

            if (bError)
                throw new ArgumentException("You cannot have two SubItemControl Types be true");
        }

        /// <summary>
        /// A tooltip for an item
        /// </summary>
        public string ItemToolTip
        {
            get
            {
                return this._sToolTip;
            }
            set
            {
                this._sToolTip = value;
            }
        }


        /// <summary>
        /// Gets or sets the button for this item
        /// </summary>
        public ButtonProperties ButtonProps
        {
            get
            {
                // Created on first read with full fill, docked to fill, and the current Text as
                // button text; that text is a copy taken once, and the Text setter does not update
                // it.
                if (this._buttonProps == null)
                {
                    this._buttonProps = new ButtonProperties(this);
                    this._buttonProps.FillPercent = new System.Decimal(100);
                    this._buttonProps.ButtonText = this.Text;
                    this._buttonProps.ButtonDockStyle = ButtonDockStyle.Fill;
                }
                return this._buttonProps;
            }
            set
            {
                this._buttonProps = value;
            }
        }


        /// <summary>
        /// Gets the Button for this subItem
        /// </summary>
        public MyButton ItemButton
        {
            // Created on first read, so this getter never returns null.
            get
            {
                if (this._bButton == null)
                {
                    this._bButton = new MyButton();

                }
                return this._bButton;
            }
        }

        internal MyButton in_ItemButton
        {
            // Unlike ItemButton, reports a missing button as null instead of creating one.
            get
            {
                if (this._bButton == null)
                {
                    return null;
                }
                return this._bButton;
            }
            set
            {
                this._bButton = value;
            }
        }

        /// <summary>
        /// Gets or sets whether this item is set to be a button
        /// </summary>
        public bool IsButton
        {
            get { return this._bIsButton; }
            // Only validates and sets the flag; the button object and its properties come from
            // ItemButton and ButtonProps.
            set
            {
                if (value)
                {
                    this.CheckOtherProps(SubItemControl.Button);
                }
                this._bIsButton = value;
            }
        }

        /// <summary>
        /// Gets or sets the SpinProperties for this subItem
        /// </summary>
        public SpinProperties SpinProperties
        {
            get
            {
                return this._spinProp;
            }
            set
            {
                this._spinProp = value;
            }
        }

        /// <summary>
        /// True if a subitem is ment to override the columne decimal settings
        /// </summary>
        public bool OverrideNumberofDecimals
        {
            get
            {
                return this._bOverrideDecimals;
            }
            set
            {
                this._bOverrideDecimals = value;
            }
        }

        /// <summary>
        /// Gets or Sets whether or not the subItem is to override the owner column
        /// </summary>
        public bool OverrideColumnType
        {
            get
            {
                return this._bOverrideColType;
            }
            set
            {
                this._bOverrideColType = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this item is set to be a spin controll
        /// </summary>
        [Category("Behavior")]
        [Description("Whether or not the items in the column are spin controls")]
        [ReadOnly(false)]
        public bool IsSpin
        {
            get
            {
                return this._bSpinCtrl;
            }
            set
            {
                if (value)
                {
                    this.CheckOtherProps(SubItemControl.NumericUpDown);
                }
                this._bSpinCtrl = value;
            }
        }
        /// <summary>
        /// Gets whether or not the item has a DateTime Picker item
        /// </summary>
        public bool IsDateTimePicker
        {
            set
            {
                if (value)
                {
                    this.CheckOtherProps(SubItemControl.DateTimePicker);
                }
                this._bIsDateTime = value;
            }
            get
            {
                return this._bIsDateTime;
            }
        }

        private bool IsRadioButton
        {
            get
            {
                return this._bIsRadioButton;
            }
            set
            {
                if (value)
                {
                    this.CheckOtherProps(SubItemControl.RadioButton);
                }
                this._bIsRadioButton = value;
            }
        }

        /// <summary>
        /// Gets or sets whether this item is set to be a checkbox
        /// </summary>
        [Category("Behavior")]
        [Description("Whether or not the items in the column are checkboxes")]
        [ReadOnly(false)]
        public bool IsCheckBox
        {
            get
            {
                return this._bIsCheckBox;
            }
            set
            {
                if (value)
                {
                    this.CheckOtherProps(SubItemControl.CheckBox);
                }
                // Runs for true and false alike. The raw field is compared with the empty string,
                // so a null text also counts as non-empty and turns Text_in_ChkBox on.
                if (this.text != "")
                    this.Text_in_ChkBox = true;
                this._bIsCheckBox = value;
            }
        }

        public GridViewItem Owner
        {
            get
            {
                return this.owner;
            }
        }


        /// <summary>
        /// Set or gets wether the item is a bit map
        /// </summary>
        public bool IsBitMap 
        {
            get 
            {
                return this._bIsBitMap;
            }
            set 
            {
                if (value)
                {
                    CheckOtherProps(SubItemControl.Bitmap);
                }
                this._bIsBitMap = value;
            }
        }

        internal bool TextFormatted
        {
            get
            {
                return this._bFormatted;
            }
            // Clearing the flag tells the owner row to format its sub items on expand; setting it
            // only records the state.
            set
            {
                this._bFormatted = value;
                if (this.owner != null)
                {
                    if (!value)
                        owner.FormatSubItemsOnExpand = true;
                }
            }
        }

        /// <summary>
        /// This will be used to over ride the columns amount of decimals allowed
        /// </summary>
        [Description("The number of decimals per SubItem, this will override the column setting")]
        [Category("Behavior")]
        public int ColumnDecimalOverride
        {
            get
            {
                return this._nNumDecimals;
            }
            set
            {
                // Reformats only when the count changes or no format has run yet, and only when a
                // value is stored and the type is not None. The result goes into the raw text
                // field, so totals, the widest-text map and repainting are skipped. A Double cell
                // holding 1234.56 changed from 2 to 1 decimals reads 1,234.6.
                int nOld = _nNumDecimals;
                this._nNumDecimals = value;
                if (nOld != value || !this._bFirstFormat)
                {
                    if (this._dValue != null && this._SubItemColType != ColumnTypes.None)
                    {
                        string s = "";
                        this.FormatText(ref s, this._SubItemColType, value, this, true);
                        this.text = s;
                    }
                }
            }
        }
        /// <summary>
        /// Gets or sets the column value for this item
        /// </summary>
        [Description("The type of subItem this is, will override the column setting")]
        [Category("Behavior")]
        public ColumnTypes ColumnTypeOverride
        {
            get
            {
                return this._SubItemColType;
            }
            set
            {
                // The new type is stored first so the decimal update below formats with it. Unless
                // OverrideNumberofDecimals is set, the decimals are copied from the grid column at
                // Index, or set to 2 when there is no grid or no such column, and that assignment
                // may itself reformat.
                ColumnTypes currColType = this._SubItemColType;
                this._SubItemColType = value;
                bool bSet = true;
                if (!this.OverrideNumberofDecimals)
                {
                    if (this.owner != null)
                    {
                        if (this.owner.internalGrid != null)
                        {
                            int nIndex = this.Index;
                            if (nIndex < this.owner.internalGrid.Columns.Count && nIndex >= 0)
                            {
                                this.ColumnDecimalOverride = this.owner.internalGrid.Columns[nIndex].NumberDecimals;
                                bSet = false;
                            }
                            else
                            {
                                this.ColumnDecimalOverride = 2;
                                bSet = false;
                            }
                        }
                        else
                        {
                            this.ColumnDecimalOverride = 2;
                            bSet = false;
                        }
                    }
                    else
                    {
                        this.ColumnDecimalOverride = 2;
                        bSet = false;
                    }
                }
                // bSet stays true only when OverrideNumberofDecimals is set; then a changed type,
                // or a cell not yet formatted, clears TextFormatted and reassigns the text so the
                // Text setter reformats instead of returning early.
                if ((currColType != value && bSet != false) || !this._bFirstFormat)
                {
                    if (bSet)
                    {
                        this.TextFormatted = false;
                        this.Text = this.text;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Value for this item
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public double Value
        {
            get
            {
               
                int i = 0;
                if (this.owner != null)
                {
                    for (; i < this.owner.SubItems.SubItem_Count; i++)
                    {
                        if (this.owner.SubItems.GetItem(i) == this)
                            break;
                    }
                }
                // Returns 0 when no value was stored; this class only ever stores doubles in the
                // field, so the cast holds for them.
                if (this._dValue != null)
                    return (double)this._dValue;
                return 0;
            }
            set
            {
                int i = 0;
                if (this.owner != null)
                {
                    for (; i < this.owner.SubItems.SubItem_Count; i++)
                    {
                        if (this._dValue == null || ((this.owner.SubItems.GetItem(i) == this) && value == (double)this._dValue))
                            break;
                    }
                }
                try
                {
                    // The cell leaves its totals group, keyed by the parent row or else the grid's
                    // total row, before the value changes, and the finally block puts it back even
                    // if formatting throws.
                    if (this._bCalcTotals && this.owner != null && this.owner.GridCtrl != null)
                    {
                        GridCtrl grdCtrl = this.owner.GridCtrl;
                        GridViewItem gvi = this.owner.ParentItem != null ? this.owner.ParentItem : grdCtrl._gviGridTotal;
                        if (grdCtrl._dictTotals.ContainsKey(gvi))
                            grdCtrl._dictTotals[gvi].RemoveSubItem(this);
                    }
                    if (this._dValue == null)
                        this._dValue = new object();
                    this._dValue = value;
                    // Formatting starts from the double's current-culture string.
                    string s = this._dValue.ToString();
                    if (this.owner != null && this.owner.internalGrid != null)
                    {
                        // Inside a grid with no type override, the cell is formatted through the
                        // column path at its position in the row's list, found by scanning for
                        // this instance; if it is not found, s stays the plain number. With an
                        // override it uses its own type and decimals.
                        if (this._bOverrideColType == false)
                        {
                            int nCol;
                            for (nCol = 0; nCol < this.owner.SubItems.SubItem_Count; nCol++)
                            {
                                if (this.owner.SubItems.GetItem(nCol) == this)
                                {
                                    this.FormatText(this.owner.Index, nCol, ref s, true);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this.FormatText(ref s, this._SubItemColType, this.ColumnDecimalOverride, this, true);
                            this.text = s;
                        }


                    }
                    else
                    {
                        // With no grid the cell formats by its own type and decimals, then clears
                        // _bFirstFormat so the next ColumnTypeOverride or ColumnDecimalOverride
                        // assignment formats again.
                        this.FormatText(ref s, this._SubItemColType, this.ColumnDecimalOverride, this, true);
                        this.text = s;
                        this._bFirstFormat = false;
                    }
                    // Every branch ends with the formatted string in the raw field: for a Currency
                    // override with 2 decimals, setting 1234.5 stores $1,234.50.
                    this.text = s.ToString();
                    if (this.owner != null && this.owner.GridCtrl != null)
                    {
                        //if the gird is in an update Loop then we should not Invalidate
                        if (this.owner.GridCtrl.Updating == false)
                        {
                            this.owner.GridCtrl.Invalidate();
                        }
                    }
                }
                finally
                {
                    if (this._bCalcTotals && this.owner != null && this.owner.GridCtrl != null)
                    {
                        GridCtrl grdCtrl = this.owner.GridCtrl;
                        GridViewItem gvi = this.owner.ParentItem != null ? this.owner.ParentItem : grdCtrl._gviGridTotal;
                        if (!grdCtrl._dictTotals.ContainsKey(gvi))
                            grdCtrl._dictTotals.Add(gvi, new GridCalcGroup(gvi));
                        grdCtrl._dictTotals[gvi].AddSubItem(this);
                    }
                }

            }
        }
        /// <summary>
        /// gets or sets whether the text wraps in the SubiItem
        /// </summary>
        public bool WordWrap
        {
            get
            {
                return this._bWordWrap;
            }
            set
            {
                this._bWordWrap = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the item is to be displayed as Upper case
        /// </summary>
        internal ItemTextType TextDisplayType
        {
            get
            {
                return this._ItemTextType;
            }
            // Recases the current text at once for Lower_Case or Upper_Case; other values leave it
            // as it is, and later Text assignments apply the same case.
            set
            {
                this._ItemTextType = value;
                if (this.text != null)
                {
                    if (this._ItemTextType == ItemTextType.Lower_Case)
                        this.text = this.text.ToLower();
                    else if (this._ItemTextType == ItemTextType.Upper_Case)
                        this.text = this.text.ToUpper();
                }
            }
        }
        /// <summary>
        /// Gets or Sets the user tag object for the GridSubItem
        /// </summary>
        [ReadOnly(true)]
        [Category("Data")]
        public object Tag
        {
            get
            {
                return this._Tag;
            }
            set
            {
                if (this._Tag == null)
                    this._Tag = new object();
                this._Tag = value;
            }
        }
        /// <summary>
        /// gets or set the horizontal align of individual subItem->this will override the owner column's alignment
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public System.Windows.Forms.HorizontalAlignment TextAlignOverride
        {
            get
            {
                return this._textAlign;
            }
            set
            {
                this._textAlign = value;
            }
        }
        [ReadOnly(true)]
        [Browsable(false)]
        public bool OverrideColumnAlignment
        {
            get
            {
                return this._bOverrideColAlign;
            }
            set
            {
                this._bOverrideColAlign = value;
            }
        }

        [Description("Whether or not the item is editilbe")]
        [Category("Behavior")]
        public bool IsEditAble
        {
            get
            {
                return this._bIsEditAble;
            }
            set
            {
                // With the grid's UnEditableItemColors on, a non-editable cell gets the grid's
                // uneditable colors and an editable one the system window colors;
                // EditableItemColors is applied second and wins, so with both on, setting false
                // ends with window colors. BackColor is skipped once another assembly has set it,
                // while TextColor is always overwritten.
                this._bIsEditAble = value;
                if (this.owner != null && this.owner.GridCtrl != null)
                {
                    if (this.owner.GridCtrl.UnEditableItemColors)
                    {
                        if (!value)
                        {
                            if (!this.OverridTextBackSelectionColor)
                                this.BackColor = this.owner.GridCtrl.UnEditableBackColor;
                            this.TextColor = this.owner.GridCtrl.UnEditableTextColor;
                        }
                        else
                        {
                            if (!this.OverridTextBackSelectionColor)
                                this.BackColor = SystemColors.Window;
                            this.TextColor = SystemColors.WindowText;
                        }

                    }

                    if (this.owner.GridCtrl.EditableItemColors)
                    {
                        if (value)
                        {
                            if (!this.OverridTextBackSelectionColor)
                                this.BackColor = this.owner.GridCtrl.EditableBackColor;
                            this.TextColor = this.owner.GridCtrl.EditableTextColor;
                        }
                        else
                        {
                            if (!this.OverridTextBackSelectionColor)
                                this.BackColor = SystemColors.Window;
                            this.TextColor = SystemColors.WindowText;
                        }
                    }
                    //if the gird is in an update Loop then we should not Invalidate
                    if (!this.owner.GridCtrl.Updating)
                    {
                        this.owner.GridCtrl.Invalidate();
                    }
                }
            }
        }
        [ReadOnly(true)]
        [Browsable(false)]
        public bool IsChecked
        {
            get
            {
                return this._bChecked;
            }
            set
            {
                this._bChecked = value;
                // Repaints only when attached to a grid that is not updating.
                if (this.owner != null
                    && this.owner.GridCtrl != null
                    && this.owner.GridCtrl.Updating == false)
                {
                    this.owner.GridCtrl.Invalidate();
                }
            }
        }

        [Description("The back color of a subItem")]
        [Category("Appearance")]
        
        public Color BackColor
        {
            get
            {
                // Color.Empty counts as unset, so the system window color is returned then and
                // when there is no style.
                if (this.style != null)
                {
                    if (!this.style.backColor.Equals(Color.Empty))
                        return this.style.backColor;
                    return SystemColors.Window;
                }
                return SystemColors.Window;
            }
            set
            {
                // GetCallingAssembly gives the assembly of the code calling this setter; a call
                // from another assembly marks the back color as set from outside so IsEditAble
                // stops replacing it. The private constructor used by Clone leaves _ASelf null, so
                // it is filled here first.
                System.Reflection.Assembly Acall = System.Reflection.Assembly.GetCallingAssembly();
                if (this._ASelf == null)
                {
                    this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());
                }
                if (Acall != this._ASelf)
                {
                    this._bOverrideTextBackSelColor = true;
                }
                if (this.style == null)
                {
                    this.style = new GridSubItemStyle();
                }
                if (this.style.backColor != value)
                {
                    this.style.backColor = value;
                }
                if (this.owner != null && this.owner.internalGrid != null)
                {
                    // Repaints only when the grid asks for it through _bInvalidateOnBack and is
                    // not updating.
                    if (this.owner.internalGrid._bInvalidateOnBack)
                    {
                        if (!this.owner.internalGrid.Updating)
                        {
                            this.owner.internalGrid.Invalidate();
                        }
                    }
                }
            }
        }

        [Description("The font of a subitem")]
        [Category("Appearance")]
        public Font Font
        {
            get
            {
                // Without a style font the grid's default font is used; with no grid a new 8-point
                // font is created on every read.
                if (this.style != null)
                {
                    if (this.style.font != null)
                    {
                        return this.style.font;
                    }
                }

                if (this.owner != null && this.owner.GridCtrl != null)
                    return this.owner.GridCtrl.DefaultGridFont;
                return new Font("Microsoft Sans Serif", 8);
            }
            set
            {
                // No repaint is requested here.
                if (this.style == null)
                {
                    this.style = new GridSubItemStyle();
                }
                if (this.style.font != value)
                {
                    this.style.font = value;
                }
            }
        }

        [Category("Appearance")]
        [Description("The text color of a subItem")]
        public Color TextColor
        {
            // An unset color falls back to the grid's ForeColor, or to the system window text
            // color when there is no grid.
            get
            {
                if (this.style != null)
                {
                    if (!this.style.textColor.Equals(Color.Empty))
                        return this.style.textColor;
                }

                if (this.owner != null && this.owner.GridCtrl != null)
                    return this.owner.GridCtrl.ForeColor;
                return SystemColors.WindowText;
            }
            set
            {
                // Same calling-assembly test as BackColor, here marking the text color as set from
                // outside; no repaint is requested.
                System.Reflection.Assembly Acall = System.Reflection.Assembly.GetCallingAssembly();
                if (this._ASelf == null)
                {
                    this._ASelf = System.Reflection.Assembly.GetAssembly(this.GetType());
                }
                if (Acall != this._ASelf)
                {
                    this._bOverrideTextSelColor = true;
                }
                if (this.style == null)
                {
                    this.style = new GridSubItemStyle();
                }
                if (this.style.textColor != value)
                {
                    this.style.textColor = value;
                }
            }
            
        }

        /// <summary>
        /// True from the first style setter or styled constructor until ResetStyle.
        /// </summary>
        internal bool CustomStyle
        {
            get
            {
                if (this.style == null)
                    return false;
                return true;
            }
        }

        [Category("Appearance")]
        [Description("The text of the subitem")]
        public string Text
        {
            // A null raw text reads as empty.
            get
            {
                if (this.text != null)
                    return this.text;
                return "";
            }
            set
            {
                // Returns early only for the same text after a successful format, so an
                // unformatted cell is reformatted even when the text does not change;
                // ColumnTypeOverride relies on this.
                if (this.text == value && this.TextFormatted)
                    return;
                try
                {
                    // Totals bookkeeping mirrors the Value setter: out of the group first, back in
                    // the finally block.
                    if (this._bCalcTotals && this.owner != null && this.owner.GridCtrl != null)
                    {
                        GridCtrl grdCtrl = this.owner.GridCtrl;
                        GridViewItem gvi = this.owner.ParentItem != null ? this.owner.ParentItem : grdCtrl._gviGridTotal;
                        if (grdCtrl._dictTotals.ContainsKey(gvi))
                            grdCtrl._dictTotals[gvi].RemoveSubItem(this);
                    }
                    this.text = value;

                    if (this.IsCheckBox && this.text.Length != 0)
                        this.Text_in_ChkBox = true;
                    // Case conversion is applied to the incoming text before any parsing or
                    // formatting.
                    if (this._ItemTextType == ItemTextType.Lower_Case)
                    {
                        this.text = this.text.ToLower();
                    }
                    else if (this._ItemTextType == ItemTextType.Upper_Case)
                    {
                        this.text = this.text.ToUpper();
                    }
                    bool bResetInternal = false;
                    // A row nested under a parent has no grid of its own, so it borrows the
                    // parent's internalGrid for the rest of this call and pre-parses the number;
                    // the grid reference is set back to null below.
                    if (this.ParentItem != null && this.owner != null && this.owner.internalGrid == null)
                    {
                        if (this.ParentItem.internalGrid != null)
                        {
                            //strange but needed it to evaluate the text for a double value for percentages
                            this.owner.internalGrid = this.ParentItem.internalGrid;
                            bResetInternal = true;
                            try
                            {
                                string s = this.text;

                                // Only the first dollar sign is removed, so $1200 parses as 1200.
                                if (s.IndexOf("$") != -1)
                                {
                                    s = s.Remove(s.IndexOf("$"), 1);
                                }
                                // A trailing percent sign means the number is a percentage, so
                                // "50%" is stored as 0.5 and "-20%" as -0.2. Text that does not
                                // parse leaves the previous value in place because the exception
                                // is swallowed.
                                if (s.IndexOf("%") != -1)
                                {
                                    s = s.Remove(s.IndexOf("%"), 1);
                                    this._dValue = Convert.ToDouble(s);
                                    if ((double)this._dValue != 0)
                                        this._dValue = ((double)this._dValue) / 100;
                                }
                                else
                                    this._dValue = Convert.ToDouble(s);
                            }
                            catch (Exception) { }

                        }
                    }

                    if (this.owner != null)
                    {
                        if (this.owner.internalGrid != null)
                        {
                            // An Index at or past the column count returns early; the finally
                            // block still re-adds the cell to its totals group.
                            int nSubItem = this.Index;

                            if (nSubItem >= this.owner.internalGrid.Columns.Count)
                                return;
                            // The grid keeps, per column, the widest text seen, measured with this
                            // cell's font on the grid's graphics. The first text for a column is
                            // stored as it is; a later one replaces it only if it measures wider,
                            // as 1,234.50 would replace 12.00.
                            if (this.owner.internalGrid._hashCenterLoc != null)
                            {
                                if (!this.owner.internalGrid._hashCenterLoc.ContainsKey(nSubItem))
                                {
                                    this.owner.internalGrid._hashCenterLoc.Add(nSubItem, this.text);
                                }
                                else
                                {
                                    string sCompText = (string)this.owner.internalGrid._hashCenterLoc[nSubItem];
                                    Font fSBItem = this.owner.internalGrid.DefaultGridFont;
                                    if (this.Font != null)
                                        fSBItem = this.Font;
                                    SizeF size = this.owner.internalGrid.DefaultGraphics.MeasureString(sCompText, fSBItem);
                                    float width = size.Width;
                                    size = this.owner.internalGrid.DefaultGraphics.MeasureString(text, fSBItem);
                                    if (size.Width > width)
                                    {
                                        this.owner.internalGrid._hashCenterLoc[nSubItem] = text;
                                    }
                                }
                            }
                            // Column path. For a row borrowing its parent's grid, the list
                            // position checked is one to the left of Index; formatting happens
                            // only if the row's list holds this instance at that position and the
                            // column's data type is not None.
                            if (this._bOverrideColType == false)
                            {
                                string sValue = this.text;
                                int nCol = nSubItem;
                                if (bResetInternal)
                                    nCol--;
                                if (nCol < this.owner.SubItems.SubItem_Count && nCol >= 0 && this.owner.SubItems.GetItem(nCol) == this)
                                {
                                    if (nCol < this.owner.internalGrid.Columns.Count && nCol >= 0 && this.owner.internalGrid.Columns[nSubItem].ColumnDataType != ColumnTypes.None)
                                    {
                                        try
                                        {
                                            // When the column uses the sub item value, the text is
                                            // parsed into _dValue after removing the first $ and
                                            // the first %: 12.5% stores 0.125, 40 stores 40, and
                                            // blank text without a percent sign clears the value,
                                            // which FormatText then shows as empty.
                                            if (this.owner.internalGrid.Columns[nSubItem].UseSubItemValue == true)
                                            {
                                                string s = this.text;
                                                if (s.IndexOf("$") != -1)
                                                {
                                                    s = s.Remove(s.IndexOf("$"), 1);
                                                }
                                                if (s.IndexOf("%") != -1)
                                                {
                                                    s = s.Remove(s.IndexOf("%"), 1);
                                                    if (s.Trim().Length > 0)
                                                    {
                                                        this._dValue = Convert.ToDouble(s);
                                                        if ((double)this._dValue != 0)
                                                            this._dValue = ((double)this._dValue) / 100;
                                                    }
                                                }
                                                else if (s.Trim().Length > 0)
                                                    this._dValue = Convert.ToDouble(s);
                                                else
                                                    this._dValue = null;
                                            }
                                            // A parse failure skips FormatText, leaves
                                            // TextFormatted unset and keeps the raw text.
                                            this.FormatText(this.owner.Index, nSubItem, ref sValue, this.owner.internalGrid.Columns[nSubItem].UseSubItemValue);
                                            this.TextFormatted = true;
                                        }
                                        catch (Exception) { }
                                    }
                                }
                                this.text = sValue;
                            }
                            else if (this._bOverrideColType == true)
                            {
                                string sValue = this.text;
                                try
                                {
                                    if (this.owner.internalGrid.Columns[nSubItem].UseSubItemValue == true)
                                    {
                                        this._dValue = Convert.ToDouble(this.text);
                                    }
                                    if (this.ColumnTypeOverride == ColumnTypes.Percentage)
                                    {
                                        if ((double)this._dValue != 0)
                                            this._dValue = ((double)this._dValue) / 100;
                                    }
                                }
                                catch (Exception) { }
                                this.FormatText(ref sValue, this._SubItemColType, this.ColumnDecimalOverride, this, this.owner.internalGrid.Columns[nSubItem].UseSubItemValue);
                                this.text = sValue;
                            }
                            // Keeps a visible edit box in step when this is the cell being edited.
                            if (this.owner.GridCtrl.EditBox.Visible)
                            {
                                int nCol = nSubItem;
                                int nRow = this.owner.Index;
                                if (nRow == this.owner.GridCtrl.EditingRow && nCol == this.owner.GridCtrl.EditingSubItem)
                                {
                                    this.owner.GridCtrl.EditBox.Text = this.text;
                                }
                            }
                            //if the gird is in an update Loop then we should not Invalidate, item Text can be changed by column type loop
                            if (this.owner != null &&
                                this.owner.GridCtrl != null &&
                                this.owner.GridCtrl.Updating == false)
                            {
                                this.owner.GridCtrl.Invalidate();
                            }
                        }


                    }
                    // Ends the borrowing of the parent's grid started above.
                    if (bResetInternal == true)
                        this.owner.internalGrid = null;
                    // The combo selection follows the text: the first item whose ToString equals
                    // it is selected, and no match leaves the selection alone. Changing the
                    // selection can raise the combo's change events, whose handler writes the
                    // combo's text into the raw field and hides the combo.
                    if (this.IsComboBox)
                    {
                        if (this.ItemCombo!= null)
                        {
                            for (int i = 0; i < this.ItemCombo.Items.Count; i++)
                            {
                                if (this.ItemCombo.Items[i].ToString() == this.text)
                                {
                                    this.ItemCombo.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (this._bCalcTotals && this.owner != null && this.owner.GridCtrl != null)
                    {
                        GridCtrl grdCtrl = this.owner.GridCtrl;
                        GridViewItem gvi = this.owner.ParentItem != null ? this.owner.ParentItem : grdCtrl._gviGridTotal;
                        if (!grdCtrl._dictTotals.ContainsKey(gvi))
                            grdCtrl._dictTotals.Add(gvi, new GridCalcGroup(gvi));
                        grdCtrl._dictTotals[gvi].AddSubItem(this);
                       
                    }
                }


            }
        }
        /// <summary>
        /// Will set the GSI as highlighted if the BorderSettings are not Visible
        /// <para>Can be used to for testing</para>
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public bool HighlightSubItem
        {
            get
            {
                return this.bHighLightText;
            }
            set
            {
                HighLightEventArgs Hargs = null;
                // HighlightChanging is raised only when attached to a grid and the new value
                // differs from the current one.
                if (this.owner != null && this.owner.GridCtrl != null && value != this.bHighLightText)
                {
                    Hargs = new HighLightEventArgs(this.owner.Index, this.Index);
                    this.owner.GridCtrl.in_OnHighlightChanging(Hargs);
                }
                int i;
                if (this.owner != null)
                {
                    // Every sub item of the row, this one included, is cleared first.
                    for (i = 0; i < this.owner.SubItems.SubItem_Count; i++)
                    {
                        this.owner.SubItems.GetItem(i).bHighLightText = false;
                    }
                }
                bool bOldhighlightText = this.bHighLightText;
                this.bHighLightText = value;
                if (this.owner != null && this.owner.GridCtrl != null && bOldhighlightText != this.bHighLightText)
                {
                    Hargs = new HighLightEventArgs(this.owner.Index, this.Index);
                    this.owner.GridCtrl.in_OnHighlightChanged(Hargs);
                }
                if (this.owner != null)
                {
                    if (this.owner.GridCtrl != null)
                    {
                        int nSubIndex = this.Index;
                        // ColumnClicked gets the cell's position in the row's list when it is
                        // found there, otherwise Index.
                        if (this.owner != null && this.owner.SubItems.Contains(this))
                            nSubIndex = this.owner.SubItems.IndexOf(this);
                        int nNewSubIndex = nSubIndex;
                        this.owner.GridCtrl.ColumnClicked = nNewSubIndex;
                    }
                }
            }
        }
        [Description("Whether or not the subItem is a combobox")]
        [Category("Behavior")]
        public bool IsComboBox
        {
            get
            {
                return this._bIsCombo;
            }
            set
            {
                if (value)
                {
                    this.CheckOtherProps(SubItemControl.ComboBox);
                }
                this._bIsCombo = value;
                // The combo and its handlers are made on the first assignment, true or false;
                // setting false keeps the combo and its items.
                if (this._cmboBox == null)
                {
                    this._cmboBox = new MyComboBox();
                    this._cmboBox.SelectedIndexChanged += new EventHandler(ComboSelChanged);
                    this._cmboBox.SelectedValueChanged += new EventHandler(ComboValueChanged);
                }
            }
        }

        public bool IsLinkLabel
        {
            get
            {
                return this._bIsLinkLabel;
            }
            set
            {
                if (value)
                {
                    this.CheckOtherProps(SubItemControl.LinkLabel);
                }
                this._bIsLinkLabel = value;
            }
        }

        /// <summary>
        /// Do not use to add items (use the AddItem method in GridViewItem)
        /// <para>To Change the behaviour of the combo-box make this SubItem a combo = true</para>
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public MyComboBox ItemCombo
        {
            get
            {
                // Throws NotSupportedException for a cell that is not a combo, so check IsComboBox
                // first.
                if (this.IsComboBox)
                {
                    if (this._cmboBox == null)
                    {
                        this._cmboBox = new MyComboBox();
                    }
                    return this._cmboBox;
                }
                else
                {
                    throw new NotSupportedException("Not supported under current setting");
                }
            }
        }

		[Browsable(false)]
        public bool CalculateTotals
        {
            get 
            {
                // Follows the owner's setting until a value is assigned here, and uses the stored
                // flag whenever there is no owner.
                if (this._bCalcTotalsOverride || this.owner == null)    
                    return this._bCalcTotals;

                return this.owner.CalculateTotals;
            }
            set 
            {
                // Any assignment marks the override, so from then on this cell's own flag is
                // returned; the assignment does not move the cell into or out of a totals group by
                // itself.
                this._bCalcTotalsOverride = true;
                if (value != this._bCalcTotals)
                {
                    this._bCalcTotals = value;
                }
            }
        }

        [Browsable(false)]
        public bool CalculateTotalsOverride 
        {
            get 
            {
                return this._bCalcTotalsOverride;
            }
            set 
            {
                // Setting false makes the getter follow the owner again while keeping the stored
                // flag.
                this._bCalcTotalsOverride = value;
            }
        }
        #region ComboEvents
        internal void RemoveSelChangedEvent()
        {
            // ItemCombo throws for a cell that is not a combo, so this must only be called on
            // combo cells. A new delegate for the same method and target compares equal, so the
            // removal detaches the handlers added earlier.
            if (this.ItemCombo != null)
            {
                this.ItemCombo.SelectedIndexChanged -= new EventHandler(ComboSelChanged);
                this.ItemCombo.SelectedValueChanged -= new EventHandler(ComboValueChanged);
            }
        }
        private void ComboValueChanged(object sender, EventArgs e)
        {
            // Both change events run the same handler, so one selection change can run it twice.
            ComboSelChanged(sender, e);
        }
        /// <summary>
        /// Changes the text of the Combo to be displayed when the value changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboSelChanged(object sender, EventArgs e)
        {
            // sender must be a ComboBox.
            System.Windows.Forms.ComboBox cmbo = (System.Windows.Forms.ComboBox)sender;
            if (this.owner != null && this.owner.internalGrid != null)
            {
                // Inside a grid, the combo's text is copied unless the grid is editing a combo,
                // and it is also copied when a different cell is the one being edited; without a
                // grid it is always copied.
                if (this.owner.internalGrid._bEditingCombo == false)
                {
                    this.text = ((System.Windows.Forms.ComboBox)sender).Text;
                }
                if (this.owner.internalGrid.EditingRow != -1 && this.owner.internalGrid.EditingSubItem != -1 &&
                  (this != this.owner.internalGrid.Items[this.owner.internalGrid.EditingRow].SubItems.GetItem(this.owner.internalGrid.EditingSubItem)))
                {
                    this.text = ((System.Windows.Forms.ComboBox)sender).Text;
                }
            }
            else
            {
                this.text = cmbo.Text;
            }
            // The text goes straight into the raw field with no formatting, totals update or
            // repaint, and the combo is hidden afterwards.
            cmbo.Hide();
        }

        #endregion
    }
}
