/*
 * Attaches one type-name string to a class, struct or enum; because Inherited is true, reflection
 * with inherit set also finds it on derived types.
 */
using System;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum , AllowMultiple = false, Inherited = true)]
public sealed class LabelAttribute : Attribute
{
	private string typeName;

	public LabelAttribute (string parentClass)
	{
        this.typeName = parentClass;
	}
	
	public   string TypeName {
		get
		{
        		return this.typeName;
		}
	}

}
