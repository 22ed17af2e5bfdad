/*
 * Extends that root with a stored unsigned code, 0 by default, which GetErrorCode returns and
 * SetErrorCode can replace after construction.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class CodedError : ErrorBase
{
	uint errorCode;

	public CodedError(uint err)
	{
		this.errorCode = err;
	}

	public CodedError() 
    {
        this.errorCode = 0;
    }

    public override uint GetErrorCode() 
    {
        return this.errorCode;
    }

    public  void SetErrorCode(uint value) 
    {
        this.errorCode = value;
    }
}
