/*
 * Lets the user pick Facebook or Weibo; each button stores the choice in m_Type and clears
 * m_Active, which the main form's timer polls.
 */
using System;
using System.Windows.Forms;

namespace SelviZo
{
	public partial class SocialSelectForm : Form
	{
		public SocialToolType m_Type = SocialToolType.Facebook;
		/// <summary>
		/// The main form sets this to true when it shows the form, and false means a choice has
		/// been made.
		/// </summary>
		public bool m_Active = false;

		public SocialSelectForm()
		{
			InitializeComponent();
		}

		private void bFace_Click(object sender, EventArgs e)
		{
			m_Type = SocialToolType.Facebook;
			m_Active = false;
		}

		private void bWeibo_Click(object sender, EventArgs e)
		{
			m_Type = SocialToolType.Weibo;
			m_Active = false;
		}



	}
}
