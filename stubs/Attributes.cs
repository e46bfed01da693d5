// Stand-in for the host editor's SDK: the attributes that src puts on its fields and properties,
// and the resource lookup behind the property panel's names, categories and descriptions.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using ElementGeneric.ResX;

namespace ElementGeneric.ResX
{
	public static class ResXText
	{
		/// <summary>
		/// With a type name such as "EGObj_ListImage, EG07bd2866", reads the resources named after
		/// that type's assembly; with none, the stand-in's own.
		/// </summary>
		public static string GetString(string typeName, string key)
		{
			Assembly assembly=typeName==null ? typeof(ResXText).Assembly : Type.GetType(typeName, true).Assembly;
			return new ResourceManager(assembly.GetName().Name, assembly).GetString(key);
		}
	}
}

namespace ElementGeneric
{
	public class NameAtt : DisplayNameAttribute
	{
		public NameAtt(string key) : base(ResXText.GetString(null, key))
		{
		}

		public NameAtt(string typeName, string key) : base(ResXText.GetString(typeName, key))
		{
		}
	}

	public class CatAtt : CategoryAttribute
	{
		public CatAtt(string key) : base(ResXText.GetString(null, key))
		{
		}

		public CatAtt(string typeName, string key) : base(ResXText.GetString(typeName, key))
		{
		}
	}

	public class DescrAtt : DescriptionAttribute
	{
		public DescrAtt(string key) : base(ResXText.GetString(null, key))
		{
		}

		public DescrAtt(string typeName, string key) : base(ResXText.GetString(typeName, key))
		{
		}
	}
}

namespace openElement.WebElement.Tools
{
	public class MakeDefaultValue : Attribute
	{
		private object _Value;

		public MakeDefaultValue(object value)
		{
			_Value=value;
		}

		public object Value
		{ get{ return _Value;} }
	}
}

namespace openElement.WebElement.Common.Attributes
{
	public class ExportVar : Attribute
	{
	}
}

namespace openElement.WebElement.LinksManager
{
	public class ContainsLinks : Attribute
	{
	}
}

namespace openElement.WebElement.References
{
	public class ConfigBiblio : Attribute
	{
		private bool[] _Values;

		public ConfigBiblio(bool value1, bool value2, bool value3, bool value4, bool value5)
		{
			_Values=new bool[] { value1, value2, value3, value4, value5 };
		}

		public bool[] Values
		{ get{ return _Values;} }
	}
}

namespace openElement.WebElement.Editors
{
	public static class EditListOf
	{
		public class IsListOfObject : Attribute
		{
		}

		public class ShowColumn : Attribute
		{
			public enum EnuRepositoryType
			{
				Image,
				Title
			}

			private EnuRepositoryType _RepositoryType;

			public ShowColumn(EnuRepositoryType type)
			{
				_RepositoryType=type;
			}

			public EnuRepositoryType RepositoryType
			{ get{ return _RepositoryType;} }
		}
	}
}
