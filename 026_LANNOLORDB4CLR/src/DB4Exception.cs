/*
 * Exception carrying a short message and an engine return code; the public constructors use -1 as
 * the code and the full message as the short one.
 */
using System;


namespace LANNOLOR.DB4CLR {

	/// <summary>
	/// DB4Exception object
	/// </summary>
public class DB4Exception: System.ApplicationException {

	private string m_strShortMessage;
	private short m_rc;

	public DB4Exception(string strMessage) 
		: base (strMessage)
	{
		m_rc = -1;
		m_strShortMessage = strMessage;
	}
	public DB4Exception(string strMessage, System.Exception inner) 
		: base (strMessage, inner)
	{
		m_rc = -1;
		m_strShortMessage = strMessage;
	}

	internal DB4Exception(string strMessage, string strShortMessage, short rc) 
		: base (strMessage)
	{
		m_rc = rc;
		m_strShortMessage = strShortMessage;
	}

	public string ShortMessage 
	{
		get 
		{
			return m_strShortMessage;
		}
	}

	public DB4RETCODES ReturnCode 
	{
		get 
		{
			// The short is cast directly, so a code with no named DB4RETCODES member still comes
			// back as its number.
			return (DB4RETCODES) m_rc;
		}
	}
}

}
