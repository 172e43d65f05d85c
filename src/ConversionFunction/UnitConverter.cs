/*
 * Parses fourteen text fields of a 왈 form into public doubles, converting them by the unit label
 * in form.ahe. The constructor calls Convert at once, and Convert picks one of three loaders. Each
 * loader reads the same controls in the same order and differs only in its conversion factors. If
 * the label matches none of the three values, every field stays at zero.
 */
using System;


using System.Windows.Forms;

using 옭;
using a;

namespace ConversionFunction
{
	public class UnitConverter
	{
		private 왈 form;
		public double temperature1, weight , pressure, heatValue1, temperature2, temperature3, temperature4, length1, length2,  perLength , length3 , length4, metricLength, heatValue2;
		public UnitConverter(왈 form)
		{
			this.form = form;
			// The fields are filled during construction, so a parse failure throws out of the
			// constructor.
			Convert();
		}

		public void Convert()
		{
			System.Console.WriteLine(b.옩옞());

			string unit = form.ahe.Text;
			// These are the same three values UnitPreferenceForm uses as its radio button texts.
			if (unit == b.옩역()) LoadDefaultUnits();
			else if (unit == b.옩옩()) ConvertFromSecondUnits();
			else if (unit == b.옩옟()) ConvertFromImperialUnits();
			else return;
		}

		public void LoadDefaultUnits()
		{
			temperature1 = double.Parse(form.agx.Text);
			temperature2 = double.Parse(form.agw.Text);
			temperature3 = double.Parse(form.aht.Text);
			weight = double.Parse(form.ahv.Text);
			pressure = double.Parse(form.ahu.Text);
			heatValue1 = double.Parse(form.aiv.Text);
			heatValue2 = double.Parse(form.aiu.Text);
			temperature4 = double.Parse(form.ais.Text);
			length1 = double.Parse(form.ahp.Text);
			length2 = double.Parse(form.aho.Text);
			perLength = double.Parse(form.ahn.Text);
			length3 = double.Parse(form.ahj.Text);
			length4 = double.Parse(form.ahi.Text);
			metricLength = double.Parse(form.ahh.Text);
		}

		public void ConvertFromSecondUnits()
		{
			temperature1 = double.Parse(form.agx.Text);
			temperature2 = double.Parse(form.agw.Text);
			temperature3 = double.Parse(form.aht.Text);
			weight = double.Parse(form.ahv.Text);
			// Only pressure and the two heat values are rescaled here. For example, a heatValue1
			// text of 4.186 gives 1.0.
			pressure = double.Parse(form.ahu.Text)/0.9807;
			heatValue1 = double.Parse(form.aiv.Text)/4.186;
			heatValue2 = double.Parse(form.aiu.Text)/4.186;
			temperature4 = double.Parse(form.ais.Text);
			length1 = double.Parse(form.ahp.Text);
			length2 = double.Parse(form.aho.Text);
			perLength = double.Parse(form.ahn.Text);
			length3 = double.Parse(form.ahj.Text);
			length4 = double.Parse(form.ahi.Text);
			metricLength = double.Parse(form.ahh.Text);
		}

		public void ConvertFromImperialUnits()
		{
			// The formula (x-32)/1.8 gives 100 for 212 and 0 for 32.
			temperature1 = (double.Parse(form.agx.Text)-32)/1.8;
			temperature2 = (double.Parse(form.agw.Text)-32)/1.8;
			temperature3 = (double.Parse(form.aht.Text)-32)/1.8;
			weight = double.Parse(form.ahv.Text)/2.204;
			pressure = double.Parse(form.ahu.Text)/14.223;
			heatValue1 = double.Parse(form.aiv.Text)/1.8;
			heatValue2 = double.Parse(form.aiu.Text)/1.8;
			temperature4 = (double.Parse(form.ais.Text)-32)/1.8;
			length1 = double.Parse(form.ahp.Text) *25.4;
			length2 = double.Parse(form.aho.Text)*25.4;
			// This field is divided while the other lengths are multiplied, so 1 gives about
			// 39.37.
			perLength = double.Parse(form.ahn.Text)/.0254;
            length3 = double.Parse(form.ahj.Text)*25.4;
			length4 = double.Parse(form.ahi.Text)*25.4;
			// A text of 3.281 gives 1.0.
			metricLength = double.Parse(form.ahh.Text)/3.281;
		}
	}
}
