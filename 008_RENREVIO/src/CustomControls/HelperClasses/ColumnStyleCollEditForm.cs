/*
 * Holds column styles tied to one TableStyle and supplies the editor form that lists and creates
 * them. ColumnStyles binds each style added through Add or AddRange to its TableStyle. The form
 * colours each entry by whether it is visible and mapped, and allows full editing only in design
 * mode. It builds new styles already bound to the edited collection's TableStyle.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

using CustomControls.Editors;
using CustomControls.ApplicationBlocks;
using CustomControls.Enumerations;
using ColumnStyle = CustomControls.ApplicationBlocks.ColumnStyle;

namespace CustomControls.HelperClasses
{
	public class ColumnStyles : CollectionBase
	{
		TableStyle _TableStyle;
		public TableStyle TableStyle { get { return _TableStyle; } }		
		public ColumnStyles(TableStyle tableStyle)
		{
			_TableStyle = tableStyle;
		}

		public int Add(ColumnStyle cs)
		{
			// Each style added here or through AddRange is bound to this collection's TableStyle
			// before it is stored; the indexer setter stores values without that step.
			cs.SetTableStyle(TableStyle);
			return InnerList.Add(cs);
		}

		public void AddRange(ColumnStyle[] css)
		{
			foreach (ColumnStyle cs in css)
				Add(cs);
		}

		public void Remove(ColumnStyle cs)
		{
			InnerList.Remove(cs);
		}

		public void RemoveAt(int index)
		{
			InnerList.RemoveAt(index);
		}

		public bool Contains(ColumnStyle cs)
		{
			return InnerList.Contains(cs);
		}

		// Indexer
		public ColumnStyle this[int index]
		{
			get { return (ColumnStyle)InnerList[index]; }
			set { InnerList[index] = value; }
		}		


	}
	//======================
	// Class ColumnStyleCollEditForm 
	//======================
	internal class ColumnStyleCollEditForm: CustomCollectionEditorForm
	{
		public ColumnStyleCollEditForm() : base()
		{
		}
	
		protected override void SetProperties(TItem titem, object reffObject)
		{
			if (reffObject is ColumnStyle)
			{
				ColumnStyle cs = reffObject as ColumnStyle;
				// Hidden styles, or ones with an empty MappingName, are shown in red with image 0;
				// all others are shown in black with image 7.
				titem.Text = cs.HeaderText;
                if (!cs.Visible || cs.MappingName == String.Empty)
                { 
                    titem.ForeColor = Color.Red;
					titem.ImageIndex = 0;
					titem.SelectedImageIndex = 0;
                }
                else
                { 
                    titem.ForeColor = Color.Black;
					titem.ImageIndex = 7;
					titem.SelectedImageIndex = 7;
                }
			}
		}
		protected override EditLevel SetEditLevel(IList collection)
		{
			// Full editing is allowed only in design mode; at run time the list is read-only.
			bool inDesignMode = Functions.General.IsInDesignMode();
		    if (inDesignMode)			
                return EditLevel.FullEdit;
            else
                return EditLevel.ReadOnly;
		}
		protected override object CreateInstance(Type itemType)
		{
			ColumnStyles coll = this.Collection as ColumnStyles;
			// A new ColumnStyle is created bound to the edited collection's TableStyle. Other item
			// types, or a collection that isn't ColumnStyles, fall back to the base editor.
			if (coll != null && itemType == typeof(ColumnStyle))
				return new ColumnStyle(coll.TableStyle);
			return base.CreateInstance (itemType);
		}
	}


}
