/*
 * Identifies an animal by herd, Hfr byte and Ctl number, with TStr and a date carried alongside.
 * It acts as its own IEqualityComparer, so it can be passed to hashed collections that should
 * match animals on Herd, Hfr and Ctl only.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.Common
{
	public class AnimalLocator: IEqualityComparer<AnimalLocator>
	{		
		private int i32_Herd;
		public int Herd { get { return this.i32_Herd; } set { this.i32_Herd = value; } }

		private byte b8_Hfr;
		public byte Hfr { get { return this.b8_Hfr; } set { this.b8_Hfr = value; } }

		private int i32_Ctl;
		public int Ctl { get { return this.i32_Ctl; } set { this.i32_Ctl = value; } }
		
		private int i32_Tstr;
		public int TStr { get { return this.i32_Tstr; } set { this.i32_Tstr = value; } }

		private DateTime dDate;
		public DateTime Date { get { return this.dDate; } set { this.dDate = value; } }
		
		public override string ToString()
		{
			// Hfr 32 prints nothing before Ctl, and any other value prints H. For example, Herd
			// 12, Hfr 32, Ctl 5 gives "12 5".
			string s = string.Format("{0} {1}{2}", Herd, (Hfr==32 ? "" : "H"), Ctl);
			return s;
		}
	
		/// <summary>
		/// Orders by Herd alone, so two locators in the same herd compare as 0 even when Ctl
		/// differs. An argument that is not an AnimalLocator, including null, throws
		/// ArgumentException.
		/// </summary>
		public int CompareTo(object obj)
		{
			AnimalLocator objpart = obj as AnimalLocator;

			if (objpart != null)
			{
				if (this.Herd < objpart.Herd)
				{
					return -1;
				}
				else if (this.Herd > objpart.Herd)
				{
					return 1;
				}
				else
				{
					return 0;
				}
			}
			else
			{
				throw new ArgumentException("Object is not an AnimalLocator");
			}
		}
		
		#region IEqualityComparer Members
		public bool Equals(AnimalLocator x, AnimalLocator y)
		{
			return (x.Herd == y.Herd  &&  x.Hfr == y.Hfr  &&  x.Ctl == y.Ctl);
		}

		/// <summary>
		/// The hash is taken from ToString, which depends on Herd, Ctl and whether Hfr is 32, so
		/// locators that Equals treats as equal hash alike.
		/// </summary>
		public int GetHashCode(AnimalLocator obj)
		{
			return obj.ToString().GetHashCode();
		}
		#endregion
	} //AnimalLocator
}
