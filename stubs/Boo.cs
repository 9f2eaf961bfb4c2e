// Stand-in for the Boo runtime (Boo.Lang.dll) and UnityScript.Lang.dll that decompiled UnityScript
// calls; no registry serves them.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static object SetProperty(object target, string name, object value)
		{
			Type type = target.GetType();
			var property = type.GetProperty(name);
			if (property != null) property.SetValue(target, Convert.ChangeType(value, property.PropertyType));
			else { var field = type.GetField(name); field.SetValue(target, Convert.ChangeType(value, field.FieldType)); }
			return value;
		}

		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			double a = Convert.ToDouble(lhs), b = Convert.ToDouble(rhs);
			switch (operatorName)
			{
				case "op_LessThan": return a < b;
				case "op_LessThanOrEqual": return a <= b;
				case "op_GreaterThan": return a > b;
				case "op_GreaterThanOrEqual": return a >= b;
				default: throw new MissingMethodException(operatorName);
			}
		}

		public static bool ToBool(object value) => value is bool b ? b : value != null;

		public static bool EqualityOperator(object lhs, object rhs) =>
			lhs is IConvertible && rhs is IConvertible && !(lhs is string) && !(rhs is string)
				? Convert.ToDouble(lhs) == Convert.ToDouble(rhs)
				: Equals(lhs, rhs);

		public static int UnboxInt32(object value) => Convert.ToInt32(value);
	}
}

namespace UnityScript.Lang
{
	/// <summary>UnityScript's extension methods; here only so that `using UnityScript.Lang;` resolves.</summary>
	public static class Extensions { }
}
