/// <summary>
/// Passes a signed error to the base reinterpreted as uint, so -1 becomes 0xFFFFFFFF.
/// </summary>
public class SignedCodedError : CodedError
{
	public SignedCodedError(int error) : base((uint)error)
	{
	
	}

	public SignedCodedError() 
    {
    }
}
