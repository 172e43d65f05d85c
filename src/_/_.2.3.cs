/*
 * Assigns hover help text to the controls of an 엩 form, choosing one of three text sets by
 * comparing settings.엩 with two values from a.b. The constructor does all the work: it creates one
 * ToolTip, runs exactly one mode method, and every mode method ends with SetCommonToolTips.
 * settings.엩 is read only in the constructor, so changing it later does not switch the texts.
 */
using System.Windows.Forms;

namespace 옭
{
	public class 엪
	{
		/// <summary>
		/// Created once in the constructor and shared by every mode method, so all controls hang
		/// off this single ToolTip.
		/// </summary>
		private ToolTip toolTip;

		private 엩 form;

		private 옽 settings;

		public 엪(엩 form, 옽 settings)
		{
			this.form = form;
			this.settings = settings;
			toolTip = new ToolTip();
			// The first-mode test runs before the second, so if both a.b values were equal the
			// first mode would win; any other value falls through to the defaults.
			if (this.settings.엩 == a.b.옩옩())
			{
				SetFirstModeToolTips();
			}
			else if (this.settings.엩 == a.b.옩옟())
			{
				SetSecondModeToolTips();
			}
			else
			{
				SetDefaultToolTips();
			}
		}

		/// <summary>
		/// Used when settings.엩 matches neither a.b value.
		/// </summary>
		private void SetDefaultToolTips()
		{
			toolTip.SetToolTip(form.옷, a.b.옟옷());
			toolTip.SetToolTip(form.왥, a.b.옟옘());
			toolTip.SetToolTip(form.옕, a.b.옟옘());
			toolTip.SetToolTip(form.왟, a.b.옟옷());
			toolTip.SetToolTip(form.bc, a.b.옟옘());
			toolTip.SetToolTip(form.옼, a.b.옟옘());
			toolTip.SetToolTip(form.am, a.b.옟옺());
			toolTip.SetToolTip(form.an, a.b.옟옺());
			toolTip.SetToolTip(form.aq, a.b.옟옺());
			toolTip.SetToolTip(form.ar, a.b.옟왛());
			toolTip.SetToolTip(form.at, a.b.옟옒());
			toolTip.SetToolTip(form.au, a.b.옟엫());
			toolTip.SetToolTip(form.ao, a.b.옟옺());
			toolTip.SetToolTip(form.ap, a.b.옟옺());
			toolTip.SetToolTip(form.bg, a.b.옟옺());
			toolTip.SetToolTip(form.bh, a.b.옟옺());
			toolTip.SetToolTip(form.옖, a.b.옟옕());
			toolTip.SetToolTip(form.옲, a.b.옟옕());
			toolTip.SetToolTip(form.엪, a.b.옟왇());
			toolTip.SetToolTip(form.옴, a.b.옟온());
			toolTip.SetToolTip(form.옜, a.b.옟옧());
			toolTip.SetToolTip(form.옧, a.b.옟옧());
			toolTip.SetToolTip(form.옅, a.b.옟엮());
			SetCommonToolTips();
		}

		/// <summary>
		/// Identical to SetDefaultToolTips except that form.엪 and form.옅 get different a.b texts; a
		/// control added to one list needs a matching line in the other.
		/// </summary>
		private void SetFirstModeToolTips()
		{
			toolTip.SetToolTip(form.옷, a.b.옟옷());
			toolTip.SetToolTip(form.왥, a.b.옟옘());
			toolTip.SetToolTip(form.옕, a.b.옟옘());
			toolTip.SetToolTip(form.왟, a.b.옟옷());
			toolTip.SetToolTip(form.bc, a.b.옟옘());
			toolTip.SetToolTip(form.옼, a.b.옟옘());
			toolTip.SetToolTip(form.am, a.b.옟옺());
			toolTip.SetToolTip(form.an, a.b.옟옺());
			toolTip.SetToolTip(form.aq, a.b.옟옺());
			toolTip.SetToolTip(form.ar, a.b.옟왛());
			toolTip.SetToolTip(form.at, a.b.옟옒());
			toolTip.SetToolTip(form.au, a.b.옟엫());
			toolTip.SetToolTip(form.ao, a.b.옟옺());
			toolTip.SetToolTip(form.ap, a.b.옟옺());
			toolTip.SetToolTip(form.bg, a.b.옟옺());
			toolTip.SetToolTip(form.bh, a.b.옟옺());
			toolTip.SetToolTip(form.옖, a.b.옟옕());
			toolTip.SetToolTip(form.옲, a.b.옟옕());
			toolTip.SetToolTip(form.엪, a.b.옟왕());
			toolTip.SetToolTip(form.옴, a.b.옟온());
			toolTip.SetToolTip(form.옜, a.b.옟옧());
			toolTip.SetToolTip(form.옧, a.b.옟옧());
			toolTip.SetToolTip(form.옅, a.b.옟엱());
			SetCommonToolTips();
		}

		/// <summary>
		/// Gives most controls their own texts, but form.ar, form.at and form.au get the same texts
		/// as in the other two modes.
		/// </summary>
		private void SetSecondModeToolTips()
		{
			toolTip.SetToolTip(form.옷, a.b.옟왟());
			toolTip.SetToolTip(form.왥, a.b.옟엹());
			toolTip.SetToolTip(form.옕, a.b.옟엹());
			toolTip.SetToolTip(form.왟, a.b.옟왟());
			toolTip.SetToolTip(form.bc, a.b.옟엹());
			toolTip.SetToolTip(form.옼, a.b.옟엹());
			toolTip.SetToolTip(form.am, a.b.옟옰());
			toolTip.SetToolTip(form.an, a.b.옟옰());
			toolTip.SetToolTip(form.aq, a.b.옟엨());
			toolTip.SetToolTip(form.ar, a.b.옟왛());
			toolTip.SetToolTip(form.at, a.b.옟옒());
			toolTip.SetToolTip(form.au, a.b.옟엫());
			toolTip.SetToolTip(form.ao, a.b.옟옰());
			toolTip.SetToolTip(form.ap, a.b.옟옰());
			toolTip.SetToolTip(form.bg, a.b.옟엨());
			toolTip.SetToolTip(form.bh, a.b.옟엨());
			toolTip.SetToolTip(form.옖, a.b.옟왔());
			toolTip.SetToolTip(form.옲, a.b.옟왔());
			toolTip.SetToolTip(form.엪, a.b.옟왆());
			toolTip.SetToolTip(form.옴, a.b.옟옼());
			toolTip.SetToolTip(form.옜, a.b.옟옶());
			toolTip.SetToolTip(form.옧, a.b.옟옶());
			toolTip.SetToolTip(form.옅, a.b.옟옪());
			SetCommonToolTips();
		}

		/// <summary>
		/// Called last by each mode method, so form.bi and form.bj show the same texts whatever the
		/// mode.
		/// </summary>
		private void SetCommonToolTips()
		{
			toolTip.SetToolTip(form.bi, a.b.옟옜());
			toolTip.SetToolTip(form.bj, a.b.옟엲());
		}
	}
}
