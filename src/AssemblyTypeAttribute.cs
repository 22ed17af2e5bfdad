/*
 * Lets an assembly record one Type, which clientType returns unchanged; only one may be applied
 * per assembly.
 */
using System;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
public sealed class AssemblyTypeAttribute : Attribute
{
	private Type type;

	public AssemblyTypeAttribute(Type commentedClass)
	{
        this.type = commentedClass;
	}
	
	public   Type clientType 
	{
		get
		{
        		return this.type;
		}
	}

}
