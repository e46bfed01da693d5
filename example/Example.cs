using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using openElement;
using openElement.WebElement.DataType;

/// <summary>
/// Does the host's part: places a gallery on a page, fills its image list from the files named on
/// the command line and shows it in a PropertyGrid, as the host's property panel does.
/// </summary>
public static class Example
{
	[STAThread]
	public static void Main(string[] files)
	{
		EG07bd2866 gallery=new EG07bd2866("gallery1", new Page(), "", "");
		gallery.Imageslist=new List<EGObj_ListImage>();
		foreach (string file in files)
		{
			EGObj_ListImage image=new EGObj_ListImage(gallery);
			image.Image=new Link(file);
			image.Alt=Path.GetFileName(file);
			gallery.Imageslist.Add(image);
		}
		Form form=new Form();
		form.Size=new System.Drawing.Size(420, 640);
		form.Text="Gallery: "+gallery.Imageslist.Count+" images";
		form.Controls.Add(new PropertyGrid { Dock=DockStyle.Fill, SelectedObject=gallery });
		Application.Run(form);
	}
}
