/*
 * Exercises the EG07bd2866 gallery element the way its host would: through TypeDescriptor property
 * descriptors and their converters, through a BinaryFormatter save and reopen, and through
 * reflection over the attributes on its fields and properties. NewGallery and NewImage give each
 * test fresh objects. Set sends every text edit through the property's own converter, so
 * conversion is checked along with the setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using openElement;
using openElement.WebElement;
using openElement.WebElement.Common.Attributes;
using openElement.WebElement.DataType;
using openElement.WebElement.Editors;
using openElement.WebElement.LinksManager;
using openElement.WebElement.References;
using openElement.WebElement.Tools;
using Xunit;

public class GalleryTests
{
	private static EG07bd2866 NewGallery()
	{
		return new EG07bd2866("gallery1", new Page(), "def", "package");
	}

	/// <summary>
	/// Finds the property by name as the panel does and converts invariant-culture text with that
	/// property's converter before setting it. An unknown name yields a null descriptor, so the
	/// call fails with NullReferenceException rather than a clear message.
	/// </summary>
	private static void Set(object component, string name, string text)
	{
		PropertyDescriptor property=TypeDescriptor.GetProperties(component)[name];
		property.SetValue(component, property.Converter.ConvertFromInvariantString(text));
	}

	private static EGObj_ListImage NewImage(EG07bd2866 gallery, string path, string alt)
	{
		EGObj_ListImage image=new EGObj_ListImage(gallery);
		// The path goes in as text, so the Image property's converter has to build the Link; Alt
		// is assigned directly.
		Set(image, "Image", path);
		image.Alt=alt;
		return image;
	}

	[Fact]
	public void MainPrintsHello()
	{
		StringWriter output=new StringWriter();
		TextWriter console=Console.Out;
		// The finally restores the previous writer even when Main throws, so later tests do not
		// write into this StringWriter.
		Console.SetOut(output);
		try
		{
			EG07bd2866.Main();
		}
		finally
		{
			Console.SetOut(console);
		}
		// Trim drops a trailing line break, so output from either Write or WriteLine passes.
		Assert.Equal("Hello!", output.ToString().Trim());
	}

	[Fact]
	public void PlacedOnAPageAsGenericElement()
	{
		Page page=new Page();
		EG07bd2866 gallery=new EG07bd2866("gallery1", page, "def", "package");
		Assert.Equal(GElement.EnuElementType.Generic, gallery.ElementType);
		Assert.Same(page, gallery.Page);
		Assert.Equal("gallery1", gallery.Path);
	}

	[Fact]
	public void PanelShowsTheTextsOfTheKeys()
	{
		EG07bd2866 gallery=NewGallery();
		PropertyDescriptorCollection properties=TypeDescriptor.GetProperties(gallery);
		PropertyDescriptor transition=properties["Transition_Type"];
		Assert.Equal("Transition type", transition.DisplayName);
		Assert.Equal("Transition", transition.Category);
		Assert.Equal("Type of transition used in image gallery.", transition.Description);
		PropertyDescriptor image=TypeDescriptor.GetProperties(typeof(EGObj_ListImage))["Image"];
		Assert.Equal("Image", image.DisplayName);
		Assert.Equal("Image element.", image.Description);
		Assert.Equal("About", properties["About"].DisplayName);
		Assert.Equal("Shows information about this element.", properties["About"].Description);
		Assert.False(properties["ResXFileImg_Img_Generique"].IsBrowsable);

		// Filtering on BrowsableAttribute.Yes keeps only what the panel lists and leaves out every
		// property marked Browsable(false), such as those inherited from GElement. The count of 21
		// has to follow any visible property that is added or removed.
		PropertyDescriptorCollection visible=TypeDescriptor.GetProperties(gallery, new Attribute[] { BrowsableAttribute.Yes });
		Assert.Equal(21, visible.Count);
		foreach (PropertyDescriptor property in visible)
		{
			foreach (string text in new string[] { property.DisplayName, property.Category, property.Description })
			{
				// The property name is the failure message, pointing at the property whose name,
				// category or description is missing or starts with an underscore.
				Assert.False(string.IsNullOrEmpty(text) || text.StartsWith("_"), property.Name);
			}
		}
	}

	[Fact]
	public void PanelEditsSettingsThroughConverters()
	{
		EG07bd2866 gallery=NewGallery();
		Assert.Equal(Enum_EG07bd2866_Transition_Type.Fade, gallery.Transition_Type);
		Assert.Equal(Enum_EG07bd2866_Responsivebasewidth.Window, gallery.Responsivebasewidth);
		// The value is read through the descriptor, as the panel reads it; null here means no
		// value has been set yet.
		Assert.Null(TypeDescriptor.GetProperties(gallery)["Items"].GetValue(gallery));
		Assert.Null(gallery.Autoplay);

		Set(gallery, "Transition_Type", "Godown");
		Set(gallery, "Responsivebasewidth", "Carousel");
		Set(gallery, "Next_Button_Text", "Forward");
		Set(gallery, "Items", "7");
		Set(gallery, "Autoplay", "True");
		Assert.Equal(Enum_EG07bd2866_Transition_Type.Godown, gallery.Transition_Type);
		Assert.Equal(Enum_EG07bd2866_Responsivebasewidth.Carousel, gallery.Responsivebasewidth);
		Assert.Equal("Forward", gallery.Next_Button_Text.ToString());
		Assert.Equal(7, gallery.Items);
		Assert.True(gallery.Autoplay);

		// Empty text turns back into null, so the panel can clear Items.
		Set(gallery, "Items", "");
		Assert.Null(gallery.Items);
	}

	[Fact]
	public void ImageItemTakesItsLinkFromAPath()
	{
		EG07bd2866 gallery=NewGallery();
		EGObj_ListImage image=NewImage(gallery, "images/a.jpg", "A");
		Assert.Same(gallery, image.Parent);
		Assert.IsType<Link>(image.Image);
		Assert.Equal("images/a.jpg", TypeDescriptor.GetProperties(image)["Image"].Converter.ConvertToInvariantString(image.Image));
	}

	[Fact]
	public void SavedAndReopenedWithSettingsAndImages()
	{
		EG07bd2866 gallery=NewGallery();
		gallery.Imageslist=new List<EGObj_ListImage> { NewImage(gallery, "a.jpg", "A"), NewImage(gallery, "b.png", "B") };
		Set(gallery, "Transition_Type", "Scaleup");
		Set(gallery, "Prev_Button_Text", "Back");
		Set(gallery, "Slidespeed", "300");

		// Any type reached from the gallery that lacks [Serializable] makes Serialize throw, and
		// that includes the parent page and each image's Link.
		BinaryFormatter formatter=new BinaryFormatter();
		MemoryStream stream=new MemoryStream();
		formatter.Serialize(stream, gallery);
		// Rewinds to the start; otherwise Deserialize would read from the end of the stream and
		// fail.
		stream.Position=0;
		EG07bd2866 reopened=(EG07bd2866)formatter.Deserialize(stream);

		Assert.Equal(Enum_EG07bd2866_Transition_Type.Scaleup, reopened.Transition_Type);
		Assert.Equal("Back", reopened.Prev_Button_Text.ToString());
		Assert.Equal(300, reopened.Slidespeed);
		Assert.Null(reopened.Autoplay);
		Assert.Equal(new[] { "a.jpg", "b.png" }, reopened.Imageslist.ConvertAll(i => i.Image.ToString()));
		Assert.Equal(new[] { "A", "B" }, reopened.Imageslist.ConvertAll(i => i.Alt));
		// The formatter keeps object identity inside one graph, so each image's Parent is the
		// reopened gallery itself, not a separate copy.
		Assert.Same(reopened, reopened.Imageslist[1].Parent);
		Assert.Equal("gallery1", reopened.Path);
	}

	[Fact]
	public void HostReadsItsAttributes()
	{
		// The backing fields are private instance fields, so both flags are needed; a renamed
		// field makes GetField return null and the test throws.
		BindingFlags flags=BindingFlags.Instance | BindingFlags.NonPublic;
		Assert.Equal(5, typeof(EG07bd2866).GetField("_Items_Integer", flags).GetCustomAttribute<MakeDefaultValue>().Value);
		Assert.Equal("Next", typeof(EG07bd2866).GetField("_Next_Button_Text_LocalizableString", flags).GetCustomAttribute<MakeDefaultValue>().Value);
		Assert.NotNull(typeof(EG07bd2866).GetField("_Imageslist_ListImage", flags).GetCustomAttribute<ContainsLinks>());
		Assert.NotNull(typeof(EG07bd2866).GetProperty("Autoplaydelay").GetCustomAttribute<ExportVar>());
		Assert.NotNull(typeof(EG07bd2866).GetProperty("Imageslist").GetCustomAttribute<EditListOf.IsListOfObject>());
		PropertyInfo image=typeof(EGObj_ListImage).GetProperty("Image");
		// The five flags come back in constructor order, and only the first is set on the image
		// column.
		Assert.Equal(new[] { true, false, false, false, false }, image.GetCustomAttribute<ConfigBiblio>().Values);
		Assert.Equal(EditListOf.ShowColumn.EnuRepositoryType.Image, image.GetCustomAttribute<EditListOf.ShowColumn>().RepositoryType);
		Assert.Equal(EditListOf.ShowColumn.EnuRepositoryType.Title, typeof(EGObj_ListImage).GetProperty("Alt").GetCustomAttribute<EditListOf.ShowColumn>().RepositoryType);
	}
}
