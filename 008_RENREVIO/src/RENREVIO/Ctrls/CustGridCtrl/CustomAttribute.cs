/*
 * Looks up the Description attribute on an enum value's field and returns its text, or an empty
 * string when there is no such attribute or the lookup throws.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace RENREVIO.Ctrls.CustGridCtrl
{	
	public class CustomAttribute
	{
		public static string GetDescription(Object obj)
		{
			string description = "";
			try
			{
				Type type = obj.GetType(); 
				FieldInfo fieldInfo = type.GetField(Enum.GetName(type, obj)); 
				Object[] attribs = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute),false); 
				if(attribs.Length > 0)
				{
					description = ((DescriptionAttribute)attribs[0]).Description;
				}
			}
			catch
			{
			}
			return description;
		}
	}
}
