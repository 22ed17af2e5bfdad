/*
 * Tags a property, field, parameter or return value with one Type, which realType returns
 * unchanged; only one may be applied per target.
 */
using System;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = true)]
	public sealed class ProxyTypeAttribute : Attribute
	{
		private Type type;

		public ProxyTypeAttribute(Type type)
		{
            this.type = type;
		}
	
		public   Type realType
		{
			get
			{
            		return this.type;
			}
		}
	}
