using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace XamDataGridSelectActiveRow
{
	/// <summary>
	/// Implements the interface ITypeDefaultValue. This class will provide all the default values for all types in CLR. It also provides a static function called GetDefaultValue() which can be used by
	/// library users.
	/// </summary>
    [Serializable]
	public class TypeDefaultValue : ITypeDefaultValue
	{
		/// <summary> CTor
		/// </summary>
		public TypeDefaultValue()
		{
		}

		#region ITypeDefaultValueCode

		/// <summary>
		/// Defaults the value of the field specified. This value will be used when the field is mapped to a DB null value.
		/// </summary>
		/// <param name="defaultValueType">Type of the default value to return</param>
		/// <returns>object containing a default value which can be used in place for a DB null value</returns>
		public object DefaultValue(Type defaultValueType)
		{
			return TypeDefaultValue.GetDefaultValue(defaultValueType);
		}

		/// <summary>
		/// Get a default value for the type specified.
		/// </summary>
		/// <param name="defaultValueType"> The type of the value to receive.</param>
		/// <returns>Default value for the type passed.</returns>
		public static object GetDefaultValue(Type defaultValueType) 
		{
			// Stays null for any type not matched below, such as Char, SByte, UInt32 or nullable
			// wrappers, so callers must accept null.
			object defaultValue = null;
			// Type.GetTypeCode returns TypeCode.Empty for a null type, so a null argument falls
			// through every case and yields null rather than throwing.
			switch(Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.String:
					defaultValue = string.Empty;
					break;
				case TypeCode.Boolean:
					defaultValue = false;
					break;
				case TypeCode.Byte:
					defaultValue = (byte)0;
					break;
				case TypeCode.DateTime:
					// DateTime.MinValue is 0001-01-01, not a database-side minimum.
					defaultValue = DateTime.MinValue;
					break;
				case TypeCode.Decimal:
					defaultValue = 0.0M;
					break;
				case TypeCode.Double:
					defaultValue = 0.0;
					break;
				case TypeCode.Int16:
					defaultValue = (Int16)0;
					break;
				case TypeCode.Int32:
					defaultValue = 0;
					break;
				case TypeCode.Int64:
					defaultValue = (Int64)0;
					break;
				// Guid, byte arrays and other non-primitive types all report TypeCode.Object, so
				// they are told apart by full name.
				case TypeCode.Object:
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
						case "System.Guid":
							defaultValue = Guid.Empty;
							break;
						case "System.Byte[]":
							// A new empty array is created on each call, so no two fields share
							// one array instance.
							defaultValue = new byte[0];
							break;
					}
					break;
				case TypeCode.Single:
					defaultValue = (Single)0.0;
					break;
			}
			return defaultValue;
		}

		#endregion
	}
}
