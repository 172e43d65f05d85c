/*
 * Assigns hover help text to the controls of an 옩 form, choosing one of three text sets by
 * comparing settings.엩 with two values from a.b. Everything happens in the constructor: it creates
 * one ToolTip, runs one mode method, and that method ends with SetCommonToolTips. settings.엩 is
 * read only here, so changing it afterwards does not switch texts.
 */
using System.Windows.Forms;

namespace 옭
{
	public class 옴
	{
		/// <summary>
		/// Created once in the constructor and shared by every mode method.
		/// </summary>
		private ToolTip toolTip;

		private 옩 form;

		private 옽 settings;

		public 옴(옩 form, 옽 settings)
		{
			this.form = form;
			this.settings = settings;
			toolTip = new ToolTip();
			// The first-mode test is checked before the second, so it wins if both a.b values were
			// equal; anything else falls through to the defaults.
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
			toolTip.SetToolTip(form.cp, a.b.옟옺());
			toolTip.SetToolTip(form.cq, a.b.옟옺());
			toolTip.SetToolTip(form.co, a.b.옟옺());
			toolTip.SetToolTip(form.cr, a.b.옟왖());
			toolTip.SetToolTip(form.cs, a.b.옟왢());
			toolTip.SetToolTip(form.cm, a.b.옟옺());
			toolTip.SetToolTip(form.cn, a.b.옟옺());
			toolTip.SetToolTip(form.ct, a.b.옟옺());
			toolTip.SetToolTip(form.cu, a.b.옟옺());
			toolTip.SetToolTip(form.옽, a.b.옟온());
			toolTip.SetToolTip(form.옞, a.b.옟옧());
			toolTip.SetToolTip(form.옔, a.b.옟옘());
			toolTip.SetToolTip(form.옚, a.b.옟옘());
			toolTip.SetToolTip(form.옅, a.b.옟옘());
			toolTip.SetToolTip(form.왞, a.b.옟옕());
			toolTip.SetToolTip(form.왥, a.b.옟온());
			toolTip.SetToolTip(form.옷, a.b.옟옧());
			toolTip.SetToolTip(form.열, a.b.옟옘());
			toolTip.SetToolTip(form.왈, a.b.옟옘());
			toolTip.SetToolTip(form.영, a.b.옟옘());
			toolTip.SetToolTip(form.였, a.b.옟옕());
			toolTip.SetToolTip(form.옋, a.b.옟엮());
			toolTip.SetToolTip(form.옢, a.b.옟엮());
			SetCommonToolTips();
		}

		/// <summary>
		/// Identical to SetDefaultToolTips except that form.옋 and form.옢 get different a.b texts; a
		/// control added to one list needs a matching line in the other.
		/// </summary>
		private void SetFirstModeToolTips()
		{
			toolTip.SetToolTip(form.cp, a.b.옟옺());
			toolTip.SetToolTip(form.cq, a.b.옟옺());
			toolTip.SetToolTip(form.co, a.b.옟옺());
			toolTip.SetToolTip(form.cr, a.b.옟왖());
			toolTip.SetToolTip(form.cs, a.b.옟왢());
			toolTip.SetToolTip(form.cm, a.b.옟옺());
			toolTip.SetToolTip(form.cn, a.b.옟옺());
			toolTip.SetToolTip(form.ct, a.b.옟옺());
			toolTip.SetToolTip(form.cu, a.b.옟옺());
			toolTip.SetToolTip(form.옽, a.b.옟온());
			toolTip.SetToolTip(form.옞, a.b.옟옧());
			toolTip.SetToolTip(form.옔, a.b.옟옘());
			toolTip.SetToolTip(form.옚, a.b.옟옘());
			toolTip.SetToolTip(form.옅, a.b.옟옘());
			toolTip.SetToolTip(form.왞, a.b.옟옕());
			toolTip.SetToolTip(form.왥, a.b.옟온());
			toolTip.SetToolTip(form.옷, a.b.옟옧());
			toolTip.SetToolTip(form.열, a.b.옟옘());
			toolTip.SetToolTip(form.왈, a.b.옟옘());
			toolTip.SetToolTip(form.영, a.b.옟옘());
			toolTip.SetToolTip(form.였, a.b.옟옕());
			toolTip.SetToolTip(form.옋, a.b.옟엱());
			toolTip.SetToolTip(form.옢, a.b.옟엱());
			SetCommonToolTips();
		}

		/// <summary>
		/// Gives most controls their own texts, but form.cr and form.cs keep the same texts as in
		/// the other two modes.
		/// </summary>
		private void SetSecondModeToolTips()
		{
			toolTip.SetToolTip(form.cp, a.b.옟옰());
			toolTip.SetToolTip(form.cq, a.b.옟옰());
			toolTip.SetToolTip(form.co, a.b.옟엨());
			toolTip.SetToolTip(form.cr, a.b.옟왖());
			toolTip.SetToolTip(form.cs, a.b.옟왢());
			toolTip.SetToolTip(form.cm, a.b.옟옰());
			toolTip.SetToolTip(form.cn, a.b.옟옰());
			toolTip.SetToolTip(form.ct, a.b.옟엨());
			toolTip.SetToolTip(form.cu, a.b.옟엨());
			toolTip.SetToolTip(form.옽, a.b.옟옼());
			toolTip.SetToolTip(form.옞, a.b.옟옶());
			toolTip.SetToolTip(form.옔, a.b.옟엹());
			toolTip.SetToolTip(form.옚, a.b.옟엹());
			toolTip.SetToolTip(form.옅, a.b.옟엹());
			toolTip.SetToolTip(form.왞, a.b.옟왔());
			toolTip.SetToolTip(form.왥, a.b.옟옼());
			toolTip.SetToolTip(form.옷, a.b.옟옶());
			toolTip.SetToolTip(form.열, a.b.옟엹());
			toolTip.SetToolTip(form.왈, a.b.옟엹());
			toolTip.SetToolTip(form.영, a.b.옟엹());
			toolTip.SetToolTip(form.였, a.b.옟왔());
			toolTip.SetToolTip(form.옋, a.b.옟옝());
			toolTip.SetToolTip(form.옢, a.b.옟옝());
			SetCommonToolTips();
		}

		/// <summary>
		/// Called last by each mode method, so form.dp and form.dq show the same texts in every
		/// mode.
		/// </summary>
		private void SetCommonToolTips()
		{
			toolTip.SetToolTip(form.dp, a.b.옟옜());
			toolTip.SetToolTip(form.dq, a.b.옟엲());
		}
	}
}
