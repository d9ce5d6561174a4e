/*
 * An attribute carrying one name string, set by the constructor and read back through Name.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
/// <summary>
/// Summary description for ActLoadStatusAttribute.
/// </summary>
	public class ActLoadStatusAttribute:Attribute
	{
		string _sName;

		public ActLoadStatusAttribute(string sName)
			{
			_sName = sName;
			}
		public string Name
			{
			get{return _sName;}
			}
	}
}
