/*
 * Attaches tooltip texts from a.b to the controls of a 온 form. The constructor creates one ToolTip
 * tied to form.ayc. It then picks one of three text sets by comparing settings.엩 with two a.b
 * values, and falls back to the default set when neither matches. Each set method ends by calling
 * SetCommonToolTips, so axt and axu get the same texts in every mode.
 */
using System.Windows.Forms;

namespace 옭
{
    public class 옚
    {
        private ToolTip toolTip;
        private 온 form;
        private 옽 settings;
        public 옚(온 inputForm, 옽 inputSettings)
        {
            form = inputForm;
            settings = inputSettings;
            // Passing form.ayc as the container adds the ToolTip to it, so the ToolTip is disposed
            // along with that container.
            toolTip = new ToolTip(form.ayc);
            // The checks run in order, so if both a.b values were equal, the first mode would be
            // chosen.
            if (settings.엩 == a.b.옩옩())
            {
                SetFirstModeToolTips();
            }
            else if(settings.엩 == a.b.옩옟())
            {
                SetSecondModeToolTips();
            }
            else
            {
                SetDefaultToolTips();
            }
        }
        /// <summary>
        /// In the default set, axf–axh and axo–axr all share one text. The set differs from the
        /// first mode only at axc, axd and 옷.
        /// </summary>
        private void SetDefaultToolTips()
        {
            toolTip.SetToolTip(form.axf, a.b.옟옺());
            toolTip.SetToolTip(form.axg, a.b.옟옺());
            toolTip.SetToolTip(form.axh, a.b.옟옺());
            toolTip.SetToolTip(form.axi, a.b.옟왚());
            toolTip.SetToolTip(form.axj, a.b.옟옯());
            toolTip.SetToolTip(form.axk, a.b.옟옏());
            toolTip.SetToolTip(form.axl, a.b.옟엻());
            toolTip.SetToolTip(form.axm, a.b.옟왠());
            toolTip.SetToolTip(form.axo, a.b.옟옺());
            toolTip.SetToolTip(form.axp, a.b.옟옺());
            toolTip.SetToolTip(form.axq, a.b.옟옺());
            toolTip.SetToolTip(form.axr, a.b.옟옺());
            toolTip.SetToolTip(form.axc, a.b.옟오());
            toolTip.SetToolTip(form.axd, a.b.옟왇());
            toolTip.SetToolTip(form.axe, a.b.옟온());
            toolTip.SetToolTip(form.왙, a.b.옟옧());
            toolTip.SetToolTip(form.왞, a.b.옟옘());
            toolTip.SetToolTip(form.옞, a.b.옟옘());
            toolTip.SetToolTip(form.왈, a.b.옟옕());
            toolTip.SetToolTip(form.옷, a.b.옟엮());
            toolTip.SetToolTip(form.옺, a.b.옟옷());
            SetCommonToolTips();
        }
        /// <summary>
        /// The first-mode set is the same as the default except that axc, axd and 옷 get different
        /// texts.
        /// </summary>
        private void SetFirstModeToolTips()
        {
            toolTip.SetToolTip(form.axf, a.b.옟옺());
            toolTip.SetToolTip(form.axg, a.b.옟옺());
            toolTip.SetToolTip(form.axh, a.b.옟옺());
            toolTip.SetToolTip(form.axi, a.b.옟왚());
            toolTip.SetToolTip(form.axi, a.b.옟왚());
            toolTip.SetToolTip(form.axj, a.b.옟옯());
            toolTip.SetToolTip(form.axk, a.b.옟옏());
            toolTip.SetToolTip(form.axl, a.b.옟엻());
            toolTip.SetToolTip(form.axm, a.b.옟왠());
            toolTip.SetToolTip(form.axo, a.b.옟옺());
            toolTip.SetToolTip(form.axp, a.b.옟옺());
            toolTip.SetToolTip(form.axq, a.b.옟옺());
            toolTip.SetToolTip(form.axr, a.b.옟옺());
            toolTip.SetToolTip(form.axc, a.b.옟왋());
            toolTip.SetToolTip(form.axd, a.b.옟왕());
            toolTip.SetToolTip(form.axe, a.b.옟온());
            toolTip.SetToolTip(form.왙, a.b.옟옧());
            toolTip.SetToolTip(form.왞, a.b.옟옘());
            toolTip.SetToolTip(form.옞, a.b.옟옘());
            toolTip.SetToolTip(form.왈, a.b.옟옕());
            toolTip.SetToolTip(form.옷, a.b.옟엱());
            toolTip.SetToolTip(form.옺, a.b.옟옷());
            SetCommonToolTips();
        }
        /// <summary>
        /// The second-mode set changes most controls: axf, axg, axo and axp share one text, and
        /// axh, axq and axr share another. axi through axm keep the same texts as in the other
        /// modes.
        /// </summary>
        private void SetSecondModeToolTips()
        {
            toolTip.SetToolTip(form.axf, a.b.옟옰());
            toolTip.SetToolTip(form.axg, a.b.옟옰());
            toolTip.SetToolTip(form.axh, a.b.옟엨());
            toolTip.SetToolTip(form.axi, a.b.옟왚());
            toolTip.SetToolTip(form.axj, a.b.옟옯());
            toolTip.SetToolTip(form.axk, a.b.옟옏());
            toolTip.SetToolTip(form.axl, a.b.옟엻());
            toolTip.SetToolTip(form.axm, a.b.옟왠());
            toolTip.SetToolTip(form.axo, a.b.옟옰());
            toolTip.SetToolTip(form.axp, a.b.옟옰());
            toolTip.SetToolTip(form.axq, a.b.옟엨());
            toolTip.SetToolTip(form.axr, a.b.옟엨());
            toolTip.SetToolTip(form.axc, a.b.옟엷());
            toolTip.SetToolTip(form.axd, a.b.옟왃());
            toolTip.SetToolTip(form.axe, a.b.옟옼());
            toolTip.SetToolTip(form.왙, a.b.옟옶());
            toolTip.SetToolTip(form.왞, a.b.옟엹());
            toolTip.SetToolTip(form.옞, a.b.옟엹());
            toolTip.SetToolTip(form.왈, a.b.옟왔());
            toolTip.SetToolTip(form.옷, a.b.옟옄());
            toolTip.SetToolTip(form.옺, a.b.옟왟());
            SetCommonToolTips();
        }
        /// <summary>
        /// Each set method calls this last, so these two texts are applied after the mode-specific
        /// ones. Any earlier text set on axt or axu would be replaced here.
        /// </summary>
        private void SetCommonToolTips()
        {
            toolTip.SetToolTip(form.axt, a.b.옟옜());
            toolTip.SetToolTip(form.axu, a.b.옟엲());
        }
    }
}
