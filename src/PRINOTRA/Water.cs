/*
 * Returns water properties by linear interpolation in fixed tables that run from 0 to 300 in steps
 * of 20, plus a polynomial enthalpy. Properties must be called first. It fixes WaterTemp and
 * builds the tables in WaterData; until then the arrays are null and the table getters cannot run.
 * Each getter looks its value up at WaterTemp through interpol. DynViscosity combines two lookups.
 */
using System;

namespace PRINOTRA
{
	public class Water
    {
        public double WaterTemp;
        public double[] te;
        public double[] cpw;
        public double[] kw;
        public double[] muw;
        public double[] rhow;

        public Water() 
		{
			Console.WriteLine(b.f.읝윚());
		}

        public void Properties(double t) 
		{
			Console.WriteLine(b.f.읝윷());

            // Temperatures of 300 and above are held at 299. interpol only stops when it finds a
            // table entry at or above the argument, so this keeps every lookup inside the 0–300
            // table.
            if (t >= 300)
            {
                WaterTemp = 299;
            }
            else
            {
                WaterTemp = t;
            }
            WaterData(); 
		}
        
		public double Enthalpy 
		{
            get 
			{
				double h0 = -3152.99;
				double h1 = 29137.65;
				double h2 = -122497.3;
				double h3 = 298456.8;
				double h4 = -363214.8;
				double h5 = 178529.6;
				
				double T = WaterTemp;
				
				double TK = T + 273.15;
				double K = TK / 1000;
				double H = ((((h5 * K + h4) * K + h3) * K + h2) * K + h1) * K + h0;
				return H / 4.1868;
			}
		}

        public double SpHeat 
		{
			get 
			{
				return interpol(te, cpw, WaterTemp);
			}
		}
		public double Conductivity 
		{
			get 
			{
				return interpol(te, kw, WaterTemp);
			}
		}
		public double KinViscosity 
		{
			get 
			{
				return interpol(te, muw, WaterTemp);
			}
		}
		public double DynViscosity 
		{
			get 
			{
				// Dynamic viscosity is the tabulated kinematic viscosity times the tabulated
				// density at the same temperature.
				return KinViscosity * Density;
			}
		}
		public double Density 
		{
			get 
			{
				return interpol(te, rhow, WaterTemp);
			}
		}

		public void WaterData() 
		{
			te = new double[] {0, 20, 40, 60, 80, 100, 120, 140, 160, 180, 200, 220, 240, 260, 280, 300};
			cpw = new double[] {1.007, 0.998, 0.998, 0.999, 1.002, 1.007, 1.015, 1.023, 1.037, 1.055, 1.076, 1.101,
                                1.136, 1.182, 1.244, 1.368};
            kw = new double[] {0.475, 0.514, 0.54, 0.56, 0.575, 0.585, 0.589, 0.588, 0.585, 0.581, 0.572, 0.561,
                               0.546, 0.525, 0.499, 0.464};
            muw = new double[] {0.000001788, 0.000001006, 0.0000006570, 0.0000004780, 0.0000003640, 0.0000002930,
                                0.0000002470, 0.0000002130, 0.0000001890, 0.0000001730, 0.0000001600, 0.0000001490,
                                0.0000001430, 0.0000001370, 0.0000001350, 0.0000001350};
            rhow = new double[] {1002, 1000, 995, 985, 974, 961, 945, 928, 909, 889, 867, 842, 815, 786, 752, 714};
		}

        /// <summary>
        /// Scans from index 1 for the first entry not below a and interpolates linearly on that
        /// segment. For example, density at 50 is 995 + (985 − 995)/20 × 10 = 990. An exact match
        /// returns the tabulated value directly.
        /// </summary>
        public double interpol(double[] x, double[] y, double a) 
		{
			double xc = 0;
			bool z = true;
			int i = 1;
            double x1;
            double x0;
            double y1;
            double y0;

            do 
            {
				if (a < x[i]) 
				{
					x1 = x[i];
					x0 = x[i - 1];
					y1 = y[i];
					y0 = y[i - 1];
					xc = y0 + ((y1 - y0) / (x1 - x0)) * (a - x0);
					z = false;
				} 
				else if (a == x[i]) 
				{
					xc = y[i];
					z = false;
				}
				i++;
			} while (z);
			return xc;
		}
	}
}
