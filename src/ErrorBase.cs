/*
 * Defines an exception root whose GetErrorCode returns 0 unless a subclass overrides it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class ErrorBase : Exception
{
	public ErrorBase() 
    {
    }

    public virtual uint GetErrorCode() 
    {
        return 0;
    }
}
