/// <summary>
/// A third distinct CodedError type, so catch handlers can tell the variants apart by type.
/// </summary>
public class ErrorVariantC : CodedError
{
	public ErrorVariantC(uint err) : base(err)
	{
	}

	public ErrorVariantC() 
    {
    }
}
