// Stands in for the Boo runtime (Boo.Lang), which can't be had here: the late-bound property set
// that decompiled UnityScript calls on a component it only knows as a Component.
using System;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Sets the public field or property of that name on target.</summary>
		public static void SetProperty(object target, string name, object value)
		{
			Type type = target.GetType();
			FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
			if (field != null)
			{
				field.SetValue(target, Convert.ChangeType(value, field.FieldType));
				return;
			}
			PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
			if (property == null)
			{
				throw new MissingMemberException(type.Name, name);
			}
			property.SetValue(target, Convert.ChangeType(value, property.PropertyType));
		}
	}
}
