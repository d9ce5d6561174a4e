/*
 * Lets the user choose which entry fields a task collects, and in what order, by copying rows from
 * a per-event catalogue grid into a selected-fields grid. The caller assigns _SelTask before the
 * form loads. Load fills the right grid from the task's fields, and picking an event in the combo
 * box rebuilds the left grid with UserFld templates. Double-click or drag turns a template into a
 * Field and appends it on the right, where rows can be reordered or deleted without touching the
 * task. Only OK writes back: it matches the task's field list to the grid by name, then puts every
 * macro of the task into the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Common.PdaPlus;
using RENREVIO.Common;
using System.IO;

namespace DeviceMgr
{
	public partial class EntryFieldSel : Form
	{
		/// <summary>
		/// Combo box items are added in a fixed order because cbEvents_SelectedIndexChanged
		/// switches on SelectedIndex, so inserting or reordering an entry here shifts every case
		/// below. Each grid gets two columns, matching the two-element string arrays used for every
		/// row.
		/// </summary>
		public EntryFieldSel()
		{
			InitializeComponent();

			// add all items to combobox
			cbEvents.Items.Add("Enrollment");
			cbEvents.Items.Add("Calving");
			cbEvents.Items.Add("Breeding");
			cbEvents.Items.Add("Vet Check");
			cbEvents.Items.Add("Dry");
			cbEvents.Items.Add("Left Herd");
			cbEvents.Items.Add("Health");
			cbEvents.Items.Add("User Defined Fields");
			cbEvents.Items.Add("String Changes");

			// add columns to the grid
			gridBasic.Columns.Add("Fields", 140, HorizontalAlignment.Left);
			gridBasic.Columns.Add("Length", 50, HorizontalAlignment.Right);
			gridSelFlds.Columns.Add("Selected Fields", 140, HorizontalAlignment.Left);
			gridSelFlds.Columns.Add("Length", 50, HorizontalAlignment.Right);


		}

		/// <summary>
		/// Runs when the form first loads, so the caller must assign _SelTask before showing the
		/// form, or the loop throws NullReferenceException. Each row is tagged with the Field taken
		/// from the task. Every row in gridSelFlds therefore carries a Field in its Tag, which
		/// btnOK_Click and UpdateMacroFields rely on when they cast it.
		/// </summary>
		private void EntryFieldSel_Load(object sender, EventArgs e)
		{
			// fill the fields from SelTask passed in
			for (int i = 0; i < _SelTask._Fields.Count; i++)
			{
				gridSelFlds.Items.Add(new string[] { _SelTask._Fields[i].Name, _SelTask._Fields[i].DefLen.ToString() }).Tag = _SelTask._Fields[i];
			}
		}

		/// <summary>
		/// Task whose field list and macros this dialog edits. OK modifies it in place, while the
		/// grid handlers and Cancel leave it untouched.
		/// </summary>
		public RENREVIO.Common.PdaPlus.Task _SelTask;

		// change the fields showing to the correct events
		private void cbEvents_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing first keeps the catalogue limited to the chosen event; without it each
			// selection would add to the previous list. Every row's Tag holds a UserFld, which the
			// double-click and drop handlers cast back when they build a Field. With no selection,
			// SelectedIndex is -1, no case matches and the grid stays empty.
			gridBasic.Items.Clear();

			int sel = cbEvents.SelectedIndex;
			bool replacements = true;

			switch (sel)
			{
				// Enrollment rows give the Length text as string literals instead of reading it
				// from the UserFld. Changing a length here means editing both the constructor call
				// and the string.
				case 0:	// enrollment
					UserFld ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.OLDCTL, "CtlNo", 7, 1, 6, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "CtlNo", "6" }).Tag = ufld;
					
					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.NTCCODE, "Task", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "Task", "1" }).Tag = ufld;
                    
					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.NEWCTL, "NewCtl", 7, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "NewCtl", "5" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.STATUSCD, "Status", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "Status", "1" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.STATUSDT, "StatusDate", 10, 10, 10, ControlType.DateEdit);
					gridBasic.Items.Add(new string[] { "StatusDate", "10" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.PSTRING, "P-Str", 2, 1, 2, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "P-Str", "2" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.TSTRING, "T-Str", 2, 1, 2, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "T-Str", "2" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.IDCODE, "IdCd", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "IdCd", "1" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.BIRTHDT, "BirthDate", 10, 10, 10, ControlType.DateEdit);
					gridBasic.Items.Add(new string[] { "BirthDate", "10" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.LACTNO, "Lact", 2, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "Lact", "1" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.PCAR, "Pcar", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "Pcar", "1" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.CALFSEX, "Sex", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "Sex", "1" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.COWBN, "CowBN", 7, 3, 7, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "CowBN", "7" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.COWID, "CowID", 15, 3, 9, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "CowID", "9" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.COWBR, "CowBr", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "CowBr", "1" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.SIREBN, "SireAI", 10, 3, 8, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "SireAI", "8" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.SIREID, "SireID", 15, 3, 9, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "SireID", "9" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.SIREBR, "SrBr", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "SrBr", "1" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.CDAMCTL, "DamCtl", 7, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "DamCtl", "5" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.DAMBN, "DamBn", 7, 3, 7, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "DamBn", "7" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.DAMID, "DamID", 15, 3, 9, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "DamID", "9" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.ENROLLMENT, Fields.DAMBR, "DmBr", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "DmBr", "1" }).Tag = ufld;

					ufld = new UserFld(BasicEvents.PQA, Fields.PCAR, "COWBN-D", 7, 3, 7, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { "COWBN-D", "7" }).Tag = ufld;
					break;

				case 1:	// calving
					if (replacements)
					{
						// Calving rows go through AddGridViewItem, so their Length column shows
						// DefLen, while the Breeding through String Changes cases show MaxLen.
						ufld = new UserFld(BasicEvents.CALVING, Fields.OLDCTL, "CtlNo", 7, 1, 6, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.STRINGCHANGES, Fields.NTCCODE, "P-Str", 2, 1, 2, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.STRINGCHANGES, Fields.NEWCTL, "T-Str", 3, 1, 3, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.CALVING, Fields.LACTNO, "CalvDate", 10, 10, 10, ControlType.DateEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.CALVING, Fields.CALFCTL, "CalfCtl", 7, 1, 5, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.CALVING, Fields.CALFID, "CalfID", 9, 3, 9, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.CALVING, Fields.CALFSX, "CalfSx", 1, 1, 1, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.CALVING, Fields.CSIREID, "SireID", 10, 3, 10, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.CALVING, Fields.CSIREBR, "SrBr", 1, 1, 1, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.CALVING, Fields.TWINCTL, "TwinCtl", 7, 1, 5, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.CALVING, Fields.CTWNSX, "TwinSx", 1, 1, 1, ControlType.FormatEdit);
						AddGridViewItem(ufld);

						ufld = new UserFld(BasicEvents.CALVING, Fields.CEASE, "CEase", 4, 1, 1, ControlType.FormatEdit);
						AddGridViewItem(ufld);
					}
					break;

				case 2: // Breeding
					// From here on each row takes its label and Length text from the UserFld
					// itself (Desc and MaxLen), so the display follows the constructor arguments.
					ufld = new UserFld(BasicEvents.BRED, Fields.DAMBN, "BrdSire", 10, 10, 10, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.BRED, Fields.DAMID, "BTech", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;
					break;

				case 3:	// vet Checks
					ufld = new UserFld(BasicEvents.VETCHECK, Fields.OKB, "OKB", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.VETCHECK, Fields.CDAMCTL, "P/O", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.VETCHECK, Fields.BDYWT, "Misc", 4, 1, 4, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.VETCHECK, Fields.STATUSDT, "D/MPreg", 3, 1, 3, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;
					break;

				case 4: // dry
					ufld = new UserFld(BasicEvents.DRY, Fields.COWBN, "DryDate", 10, 10, 10, ControlType.DateEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;
					break;

				case 5:	// left the herd
					ufld = new UserFld(BasicEvents.LEFTTHEHERD, Fields.COWBR, "Code", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.LEFTTHEHERD, Fields.SIREBN, "Reason", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;
					break;

				case 6:	// health
					ufld = new UserFld(BasicEvents.HEALTH, Fields.NEWCTL, "HthDiag", 11, 3, 11, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.HEALTH, Fields.STATUSCD, "HTech", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;
					break;

				// User defined field labels come from dpw.ini in the Windows directory, so twenty
				// of the rows below can show names configured there.
				case 7:	// User Defined Fields
					// get the dpw.ini file location
					string winagent = Environment.GetEnvironmentVariable("windir");

					// check the ini file
					string lastpath = "c:\\Dhiplus\\Data";
					string lastmachine = "c:\\Dhiplus\\Data";
					IniFile dpwini = new IniFile(winagent + "\\dpw.ini");
					lastpath = dpwini.IniReadValue("Last Access", "Path", lastpath);
					lastmachine = dpwini.IniReadValue("Last Access", "Machine", lastmachine);

					// Udf description list
					List<string> _UdfStrings = new List<string>();

					// check the dpw.ini to see if UDF fields have new descriptions
					for (int i = 1; i <= 20; i++)
					{
						// Keys are the plain numbers 1 to 20 in the udf section. A missing or
						// empty value falls back to a generic name, so key 3 with no entry yields
						// "Udf3". The list always ends with exactly twenty entries, which the
						// indexes 0 to 19 below rely on.
						string udfkey = string.Format("{0}", i);
						string udfname = dpwini.IniReadValue("udf", udfkey, "");
						if (udfname == "")	// if no custom one is produced, us the old one
							udfname = "Udf" + udfkey;
						_UdfStrings.Add(udfname);
					}

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NTCCODE, "UFld", 2, 2, 2, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NEWCTL, "UNumeric", 11, 1, 8, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.STATUSCD, "UDesc1", 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.STATUSDT, "UDesc2", 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					// _UdfStrings[0] through _UdfStrings[19] label the twenty numbered data fields
					// in order, so ini key n names the row built from _UdfStrings[n-1].
					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NUMDATA1, _UdfStrings[0], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.STRCGDT, _UdfStrings[1], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NUMDATA3, _UdfStrings[2], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NUMDATA4, _UdfStrings[3], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NUMDATA5, _UdfStrings[4], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NUMDATA6, _UdfStrings[5], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NUMDATA7, _UdfStrings[6], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NUMDATA8, _UdfStrings[7], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NUMDATA9, _UdfStrings[8], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.NUMDATA10, _UdfStrings[9], 11, 1, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA11, _UdfStrings[10], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA12, _UdfStrings[11], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA13, _UdfStrings[12], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA14, _UdfStrings[13], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA15, _UdfStrings[14], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA16, _UdfStrings[15], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA17, _UdfStrings[16], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA18, _UdfStrings[17], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA19, _UdfStrings[18], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA20, _UdfStrings[19], 50, 3, 5, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					// The last two user defined rows keep fixed labels and are not renamed from
					// the ini file.
					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA21, "UData21", 50, 3, 8, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA2151, "UData2151", 50, 3, 8, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;
					break;

				case 8:	// String Changes
					// String Changes offers the same P-Str and T-Str templates that the calving
					// list also includes.
					ufld = new UserFld(BasicEvents.STRINGCHANGES, Fields.NTCCODE, "P-Str", 2, 1, 2, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.STRINGCHANGES, Fields.NEWCTL, "T-Str", 3, 1, 3, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;
					break;

				//
				// Extended Entry Events
				//
				case 9:	// Milk Weights
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.NTCCODE, "MilkWt1", 3, 3, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.NEWCTL, "MilkWt2", 3, 3, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.STATUSCD, "MilkWt3", 3, 3, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.MILKWT4, "MilkWt4", 3, 3, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.STATUSDT, "Sample", 4, 1, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.PSTRING, "T-Str", 2, 1, 2, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.TSTRING, "T-CAR", 2, 2, 2, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.BDYWT, "MilkDate", 10, 10, 10, ControlType.DateEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.MILKWT1U, "MilkWt1U", 3, 2, 2, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.MILKWT2U, "MilkWt2U", 3, 2, 2, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.MILKWT3U, "MilkWt3U", 3, 2, 2, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKWEIGHTS, Fields.MILKWT4U, "MilkWt4U", 3, 2, 2, ControlType.FormatEdit);
					break;

				case 10:	// Planned Sires
					ufld = new UserFld(BasicEvents.PLANNEDSIRES, Fields.IDCODE, "PlanSire1", 10, 10, 10, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.PLANNEDSIRES, Fields.BIRTHDT, "PlanSire2", 10, 10, 10, ControlType.FormatEdit);
					break;

				case 11:	// PQA
					ufld = new UserFld(BasicEvents.PQA, Fields.NEWCTL, "PQAEvent", 10, 1, 10, ControlType.FormatEdit);
					break;

				case 12:	// BCS
					ufld = new UserFld(BasicEvents.VETCHECK, Fields.PSTRING, "BCScr", 3, 1, 3, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.HEALTH, Fields.NEWCTL, "HthDiag", 11, 3, 11, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;

					ufld = new UserFld(BasicEvents.HEALTH, Fields.STATUSCD, "HTech", 1, 1, 1, ControlType.FormatEdit);
					gridBasic.Items.Add(new string[] { ufld.Desc, ufld.MaxLen.ToString() }).Tag = ufld;
					break;

				case 13:	// Electronic ID
					ufld = new UserFld(BasicEvents.ELECTRONICID, Fields.OLDCTL, "E-Ctl", 7, 1, 6, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.PQA, Fields.LACTNO, "- CATEGORY -", 11, 3, 8, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.USERDEFINEDFIELDS, Fields.DATA1E, "UDesc1 - E", 50, 3, 5, ControlType.FormatEdit);
					break;

				case 14:	// Herd Notes
					ufld = new UserFld(BasicEvents.HERDNOTES, Fields.OLDCTL, "REC ID", 10, 5, 7, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.HERDNOTES, Fields.NTCCODE, "Date", 10, 8, 10, ControlType.DateEdit);
					ufld = new UserFld(BasicEvents.HERDNOTES, Fields.NEWCTL, "Time", 8, 5, 8, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.HERDNOTES, Fields.STATUSCD, "Note Type", 10, 3, 10, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.HERDNOTES, Fields.STATUSDT, "Note Person", 10, 3, 10, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.HERDNOTES, Fields.PSTRING, "Note Description", 50, 3, 25, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.HERDNOTES, Fields.TSTRING, "Note Misc", 50, 3, 5, ControlType.FormatEdit);
					break;

				case 15:	// Milk Shipped Events
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.OLDCTL, "REC ID", 10, 5, 10, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.NTCCODE, "Date", 10, 10, 10, ControlType.DateEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.NEWCTL, "Time", 5, 3, 5, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.STATUSDT, "MS Tank", 5, 3, 5, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.PSTRING, "MS Milk", 6, 4, 6, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.TSTRING, "MS %Fat", 4, 3, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.IDCODE, "MS %Pro", 4, 3, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.BIRTHDT, "MS %Lac", 4, 3, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.LACTNO, "MS %SNF", 4, 3, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.PCAR, "MS %OSOL", 4, 3, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.COWBN, "MS SCC", 4, 3, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.DAMID, "MS Mun", 4, 3, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.MILKSHIPPEDEVENTS, Fields.MS_MISC, "MS Misc", 50, 3, 5, ControlType.FormatEdit);
					break;

				case 16:	// Inventory
					ufld = new UserFld(BasicEvents.INVENTORY, Fields.OLDCTL, "REC ID", 10, 5, 10, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.INVENTORY, Fields.NTCCODE, "Date", 10, 10, 10, ControlType.DateEdit);
					ufld = new UserFld(BasicEvents.INVENTORY, Fields.NEWCTL, "Time", 5, 3, 5, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.INVENTORY, Fields.STATUSCD, "Total Cows", 5, 3, 5, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.INVENTORY, Fields.STATUSDT, "Milking Cows", 5, 3, 5, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.INVENTORY, Fields.PSTRING, "Dry Cows", 5, 3, 5, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.INVENTORY, Fields.TSTRING, "Inv PStr", 3, 2, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.INVENTORY, Fields.IDCODE, "Inv TStr", 3, 2, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.INVENTORY, Fields.BIRTHDT, "Inv Misc", 50, 3, 5, ControlType.FormatEdit);
					break;

				case 17:	// Weather
					ufld = new UserFld(BasicEvents.WEATHER, Fields.NEWCTL, "Time", 5, 3, 5, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.STATUSCD, "Temp", 5, 3, 5, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.STATUSDT, "C or F", 1, 1, 1, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.PSTRING, "Humidity", 5, 3, 5, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.TSTRING, "WindSpd", 3, 2, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.IDCODE, "WindDir", 3, 2, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.BIRTHDT, "Precip", 4, 2, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.LACTNO, "R or S", 1, 1, 1, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.PCAR, "THI High", 3, 2, 3, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.COWBN, "THI Low", 4, 4, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.COWID, "THI Avg", 4, 4, 4, ControlType.FormatEdit);
					ufld = new UserFld(BasicEvents.WEATHER, Fields.COWBR, "Weather Misc", 50, 3, 5, ControlType.FormatEdit);
					break;
			}
		}

		// add a grid item
		private void AddGridViewItem(UserFld userfld)
		{
			// Shows DefLen in the Length column, unlike the inline adds in the Breeding through
			// String Changes cases, which show MaxLen. Only the calving list uses this helper.
			gridBasic.Items.Add(new string[] { userfld.Desc, userfld.DefLen.ToString() }).Tag = userfld;
		}

		// dragdrop for selecting fields
		private void gridBasic_MouseDown(object sender, MouseEventArgs e)
		{
			// Starts a copy drag of the row that is selected when the button goes down; with
			// nothing selected, no drag begins. The dragged object is the GridViewItem itself,
			// which gridSelFlds_DragDrop retrieves by its type.
			if (gridBasic.SelectedItems.Count > 0)
			{
				GridViewItem gvi = gridBasic.SelectedItems[0];
				gridBasic.DoDragDrop(gvi, DragDropEffects.Copy);
			}
		}

		// add items from drop
		private void gridSelFlds_DragDrop(object sender, GridDragDropEventArgs e)
		{
			// The placeholder item only supplies the type used as the data format key and is
			// replaced by the dragged item. The clone becomes the new row, so the catalogue row
			// stays in gridBasic and can be added again. No check is made for an existing row with
			// the same name, so the same field can appear more than once.
			GridViewItem gvi = new GridViewItem();
			gvi = (GridViewItem)e.Data.GetData(gvi.GetType());
			GridViewItem gvinew = (GridViewItem)gvi.Clone();
			// Only the length limits, entry function and field number carry over from the UserFld;
			// the Field's Name comes from the row text. Retagging the clone with this Field keeps
			// every row in gridSelFlds carrying a Field, which btnOK_Click and UpdateMacroFields
			// cast to.
			Field field = new Field();
			field.Name = gvi.Text;

			// copy out the userfld object to the field object
			UserFld uf = (UserFld)gvi.Tag;
			field.MaxLen = uf.MaxLen;
			field.MinLen = uf.MinLen;
			field.DefLen = uf.DefLen;
			field.MaxLen = uf.MaxLen;
			field.EntryFct = uf.EntryFct;
			field.FldNo = uf.FldNo;

			gvinew.Tag = field;
			gridSelFlds.Items.Add(gvinew);
		}

		// move up
		private void btnUp_Click(object sender, EventArgs e)
		{
			// Changes only the grid order; the task is reordered when OK is pressed. Rows with
			// blank text are ignored, and the top row (index 0) stays where it is.
			if (gridSelFlds.SelectedItems.Count == 0)
			{
				MessageBox.Show("A field is not selected.");
				return;
			}
			GridViewItem src = gridSelFlds.SelectedItems[0];
			if (src.Text.Trim() == "")
			{
				return;
			}
			int idx = src.Index;
			if (idx > 0)
			{
				// Removing the row and inserting it at idx - 1 swaps it with the row above. For
				// example, index 3 moves to 2 and the former row 2 shifts to 3. Setting Selected
				// again keeps the moved row as the target of a further click.
				gridSelFlds.Items.Remove(src);
				gridSelFlds.Items.Insert(idx - 1, src);
				src.Selected = true;
			}
		}

		// move down
		private void btnDwn_Click(object sender, EventArgs e)
		{
			// Mirrors btnUp_Click. The last row (index Count - 1) cannot move further down, and a
			// row at index 2 is reinserted at index 3.
			if (gridSelFlds.SelectedItems.Count == 0)
			{
				MessageBox.Show("A value is not selected.");
				return;
			}
			GridViewItem src = gridSelFlds.SelectedItems[0];
			if (src.Text.Trim() == "")
			{
				return;
			}
			int idx = src.Index;
			if (idx < gridSelFlds.Items.Count - 1)
			{
				gridSelFlds.Items.Remove(src);
				gridSelFlds.Items.Insert(idx + 1, src);
				src.Selected = true;
			}
		}

		/// <summary>
		/// Does the same conversion as the drop handler when a catalogue row is double-clicked. The
		/// row is cloned, retagged with a Field built from its UserFld, and appended at the bottom
		/// of the selected list.
		/// </summary>
		private void gridBasic_DoubleClick(object sender, ColumnClickEventArgs e)
		{
			if (gridBasic.SelectedItems.Count > 0)
			{
				GridViewItem gvi = gridBasic.SelectedItems[0];
				GridViewItem gvinew = (GridViewItem)gvi.Clone();
				Field field = new Field();
				field.Name = gvi.Text;

				// copy out the userfld object to the field object
				UserFld uf = (UserFld)gvi.Tag;
				field.MaxLen = uf.MaxLen;
				field.MinLen = uf.MinLen;
				field.DefLen = uf.DefLen;
				field.MaxLen = uf.MaxLen;
				field.EntryFct = uf.EntryFct;
				field.FldNo = uf.FldNo;
				gvinew.Tag = field;
				gridSelFlds.Items.Add(gvinew);
			}
		}

		// save the data
		private void btnOK_Click(object sender, EventArgs e)
		{
			// The first pass makes _SelTask.Fields follow the grid order. For row i it looks for a
			// task field with the same Name; if that field sits at another index n, it is moved to
			// i, and if no match exists, the row's Field is inserted at i. Matching is by Name
			// only, so a row already in the task keeps the task's existing Field object. btnOK has
			// DialogResult.OK, so the form closes after this handler returns.
			for (int i = 0; i < gridSelFlds.Items.Count; i++)
			{
				GridViewItem gvi = gridSelFlds.Items[i];
				bool fldfnd = false;
				Field fld = (Field)gvi.Tag;
				for (int n = 0; n < _SelTask.Fields.Count; n++)
				{
					// Example: task [A, B, C] and grid [C, A]. Row 0 finds C at n = 2 and moves
					// it, giving [C, A, B]. Row 1 finds A at n = 1, already in place. The second
					// loop then drops B, leaving [C, A].
					Field stask = _SelTask.Fields[n];

					// check to see if this field is already in the list
					if (i < _SelTask.Fields.Count && fld.Name == stask.Name)
					{
						if (i != n)
						{
							_SelTask.Fields.Remove(stask);
							_SelTask.Fields.Insert(i, stask);
						}

						fldfnd = true;
						break;
					}
				}
				if (!fldfnd)
				{
					// add field to the list
					_SelTask.Fields.Insert(i, fld);
				}
			}

			// remove fields no longer there					
			for (int n = 0; n < _SelTask.Fields.Count; n++)
			{
				// The second pass removes task fields whose Name no longer appears in any grid
				// row. Rows deleted in the grid leave the task only here.
				Field fld = _SelTask.Fields[n];
				bool fldfnd = false;
				foreach (GridViewItem gvi in gridSelFlds.Items)
				{
					Field gvifld = (Field)gvi.Tag;
					if (fld.Name == gvifld.Name)
					{
						fldfnd = true;
						break;
					}
				}
				if (!fldfnd)
				{
					_SelTask.Fields.Remove(fld);
					// Stepping n back after Remove checks the same index again, which now holds
					// the next field; without it that field would be skipped.
					n--;
				}
			}

			// Macros are brought into the same order as the grid, after the task's own field list.
			UpdateMacroFields();
		}

		// close form
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The button also has DialogResult.Cancel, so the dialog ends with _SelTask unchanged
			// and every edit made in the grids is discarded.
			this.Close();
		}

		// remove an item from the selected fields window
		private void btnDel_Click(object sender, EventArgs e)
		{
			// Deleting removes the row from the grid only; the task loses the field when OK runs
			// its removal pass. With nothing selected, the click does nothing.
			if (gridSelFlds.SelectedItems.Count > 0)
			{
				gridSelFlds.Items.Remove(gridSelFlds.SelectedItems[0]);
			}
		}

		// update fields in the macros with changes
		private void UpdateMacroFields()
		{
			// check fields in macro
			for (int m = 0; m < _SelTask._Macros.Count; m++)
			{
				// Applies the btnOK_Click algorithm to every macro of the task. Each macro's
				// MacroFields list is reordered to match the grid by Name, missing names are
				// inserted as new macro fields, and names absent from the grid are removed.
				// Afterwards each macro lists the same names in the same sequence as the grid.
				Macro mac = _SelTask._Macros[m];
				for (int i = 0; i < gridSelFlds.Items.Count; i++)
				{
					GridViewItem gvi = gridSelFlds.Items[i];
					bool fldfnd = false;
					Field fld = (Field)gvi.Tag;
					for (int n = 0; n < mac.MacroFields.Count; n++)
					{
						MacroField macfld = mac.MacroFields[n];

						// check to see if this field is already in the list
						if (i < mac.MacroFields.Count && macfld.Name == fld.Name)
						{
							if (i != n)
							{
								mac.MacroFields.Remove(macfld);
								mac.MacroFields.Insert(i, macfld);
							}

							fldfnd = true;
							break;
						}
					}
					if (!fldfnd)
					{
						// add new macro field to macro
						MacroField macfld = new MacroField();
						macfld.Name = fld.Name;
						// A new macro field's number is the entry function text followed by the
						// field number padded to three digits, so an EntryFct that prints as 2
						// with FldNo 14 gives "2014". PadLeft never truncates, so a four-digit
						// FldNo stays four digits.
						macfld.FldNo = fld.EntryFct.ToString() + fld.FldNo.ToString().PadLeft(3, '0');
						mac.MacroFields.Insert(i, macfld);
					}
				}

				// check to see if any fields need to be removed.
				for (int n = 0; n < mac.MacroFields.Count; n++)
				{
					// After a removal, n is decremented, as in btnOK_Click, so the element that
					// slid into index n is checked.
					MacroField macfld = mac.MacroFields[n];
					bool fldfnd = false;
					foreach (GridViewItem gvi in gridSelFlds.Items)
					{
						Field fld = (Field)gvi.Tag;
						if (macfld.Name == fld.Name)
						{
							fldfnd = true;
							break;
						}
					}
					if (!fldfnd)
					{
						mac.MacroFields.Remove(macfld);
						n--;
					}
				}
			}
		}
	}
}
