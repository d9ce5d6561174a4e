/*
 * Exception type with two internal constructors, one of which wraps an inner exception.
 */
namespace LANNOLOR.Common
{
	using System;

	public class CoreRecordException : Exception
	{
		internal CoreRecordException(string message) : base(message) {}
		internal CoreRecordException(string message, Exception inner) : base(message, inner) {}
	}
}
