// Stand-in for the host editor's SDK: the property panel's editors and converters. The host's
// dialogs (list editor, file picker, About box) are not rebuilt, so the editors override nothing.
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using openElement.WebElement.DataType;
using openElement.WebElement.Types;

namespace ElementGeneric.UIType
{
	public class About : UITypeEditor
	{
	}
}

namespace openElement.WebElement.Editors.UIType
{
	public class UITypeEditListOf : UITypeEditor
	{
	}

	public class UITypeLinkFile : UITypeEditor
	{
	}
}

namespace openElement.WebElement.Editors.Converter
{
	public class TConvEnumeration : EnumConverter
	{
		public TConvEnumeration(Type type) : base(type)
		{
		}
	}
}

namespace ElementGeneric.Converter
{
	/// <summary>Text to the value that New builds from it, and back through the value's ToString.</summary>
	public abstract class TConvText : TypeConverter
	{
		protected abstract object New(string text);

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType==typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text=value as string;
			return text!=null ? New(text) : base.ConvertFrom(context, culture, value);
		}
	}

	public class TConvLocalizableString : TConvText
	{
		protected override object New(string text)
		{
			return new LocalizableString(text);
		}
	}
}

namespace openElement.WebElement.Sites.Pages.Elements.NavigationTools
{
	public class TConvLinkFile : ElementGeneric.Converter.TConvText
	{
		protected override object New(string path)
		{
			return new Link(path);
		}
	}
}
