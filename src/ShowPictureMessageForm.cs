/*
 * Shows one picture, stretched over its whole 400 by 300 client area.
 */
using System;
using System.Windows.Forms;

namespace SelviZo
{
	public partial class ShowPictureMessageForm : Form
	{
		public ShowPictureMessageForm()
		{
			InitializeComponent();
		}
	}
}
