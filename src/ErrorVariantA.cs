/*
 * Adds a distinct CodedError type that passes its code straight to the base.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;


public class ErrorVariantA : CodedError
{
	public ErrorVariantA(uint err) : base(err)
	{
	}

	public ErrorVariantA() 
    {
    }
}
