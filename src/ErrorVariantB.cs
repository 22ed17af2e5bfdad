/*
 * Another distinct CodedError type; its parameterless constructor leaves the code at 0.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class ErrorVariantB : CodedError
{
	public ErrorVariantB(uint err) : base(err)
	{
	}

	public ErrorVariantB() 
    {
    }
}
