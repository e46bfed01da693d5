// Stand-in for the host editor's SDK: the element, its list objects, the page and the data types.
using System;
using System.ComponentModel;

namespace openElement
{
	[Serializable]
	public class Page
	{
	}
}

namespace openElement.WebElement
{
	[Serializable]
	public class GElement
	{
		public enum EnuElementType
		{
			Generic
		}

		private EnuElementType _ElementType;
		private string _Path;
		private Page _Page;
		private string _DefPath;
		private string _DefPackage;

		public GElement(EnuElementType type, string path, Page page, string DefPath, string DefPackage)
		{
			_ElementType=type;
			_Path=path;
			_Page=page;
			_DefPath=DefPath;
			_DefPackage=DefPackage;
		}

		[Browsable(false)]
		public EnuElementType ElementType
		{ get{ return _ElementType;} }

		[Browsable(false)]
		public string Path
		{ get{ return _Path;} }

		[Browsable(false)]
		public Page Page
		{ get{ return _Page;} }

		[Browsable(false)]
		public string DefPath
		{ get{ return _DefPath;} }

		[Browsable(false)]
		public string DefPackage
		{ get{ return _DefPackage;} }
	}
}

namespace openElement.WebElement.Common
{
	[Serializable]
	public class GObject
	{
		private GElement _Parent;

		public GObject(GElement objparent)
		{
			_Parent=objparent;
		}

		[Browsable(false)]
		public GElement Parent
		{ get{ return _Parent;} }
	}
}

namespace openElement.WebElement.DataType
{
	[Serializable]
	public class Link
	{
		private string _Path;

		public Link(string path)
		{
			_Path=path;
		}

		public override string ToString()
		{
			return _Path;
		}
	}
}

namespace openElement.WebElement.Types
{
	[Serializable]
	public class LocalizableString
	{
		private string _Text;

		public LocalizableString(string text)
		{
			_Text=text;
		}

		public override string ToString()
		{
			return _Text;
		}
	}
}
