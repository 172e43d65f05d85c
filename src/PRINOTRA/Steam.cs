/*
 * Computes steam and saturated-water properties from closed-form correlations held in a handful of
 * public fields. One of the Properties overloads must be called first, because every getter reads
 * StmPressure, StmSatTemp or StmSuperTemp rather than taking arguments. Properties stores the
 * pressure and then fixes StmSatTemp by evaluating the SatTemp correlation once. The enthalpy,
 * density, conductivity and viscosity getters then reuse that stored temperature. The superheated
 * getters use StmSuperTemp when it is non-zero and fall back to the saturation temperature
 * otherwise. SpheatWater and WaterEnthalpy take their temperature directly and depend on no state.
 */
using System;

namespace PRINOTRA 
{
	public class Steam 
    {    
		/// <summary>
		/// Holds one more than the pressure passed to Properties. The pressure-based correlations
		/// scale it by 1.9614/20 before use.
		/// </summary>
		public double StmPressure;
		public double StmSuperTemp;
		/// <summary>
		/// Written only by the Properties overloads. A getter read before either overload has run
		/// therefore works from zero.
		/// </summary>
		public double StmSatTemp;

        public Steam() 
		{
			Console.WriteLine(b.f.읝웿());
		}

		public void Properties(double p) 
		{
			Console.WriteLine(b.f.읝윁());

			this.StmPressure = p + 1;
            // Evaluating SatTemp here runs the log-pressure correlation once, so the later getters
            // read the stored result instead of recomputing it.
            this.StmSatTemp = SatTemp;

            Console.WriteLine(b.f.읝읡() + this.StmSatTemp + b.f.읠() + this.SatEnthalpy + b.f.읠() + this.SuperConductivity
			                  + b.f.읠() + this.SuperDynViscosity + b.f.읠() + this.SatDensity);
		}

		/// <summary>
		/// Setting StmSuperTemp to a non-zero t makes SuperEnthalpy, SuperDensity,
		/// SuperConductivity and SuperDynViscosity use t instead of the saturation temperature.
		/// </summary>
		public void Properties(double p, double t) 
		{
            Console.WriteLine(b.f.읝윯());
		
			StmPressure = p + 1;
			StmSuperTemp = t;
			StmSatTemp = SatTemp;
		}

		public double SatEnthalpy 
		{
            get 
			{
				double h0 = 6010.277;
				double h1 = -47493;
				double h2 = 238841.6;
				double h3 = -570404.6;
				double h4 = 677286.5;
				double h5 = -326486.2;

                double T = StmSatTemp;
				double TK = T + 273.15;
				// The fit runs in thousands of kelvin. The polynomial is evaluated in nested
				// (Horner) form, and dividing by 4.1868 turns kJ into kcal.
				double KU = TK / 1000;
				double H;
			
				H = ((((h5 * KU + h4) * KU + h3) * KU + h2) * KU + h1) * KU + h0;
				H = H / 4.1868;
			
				return H;
			}
		}

		public double SatTemp 
		{
            get 
			{
				double a1 = 2.20732;
				double a2 = -0.2117187;
				double a3 = -0.002166605;
				double a4 = 0.0001619692;
				double a5 = 0.0000489980;
				double a6 = 0.000003691725;

                double P = StmPressure;
                P = P * 1.9614 / 20;

                // The scaled pressure goes into a natural log, so a stored pressure of zero or
                // below yields an infinite or NaN temperature.
                double LP = Math.Log(P);
				// A is the reciprocal of the saturation temperature in thousands of kelvin. 1/A ×
				// 1000 gives kelvin, and subtracting 273.15 gives °C.
				double A = ((((a6 * LP + a5) * LP + a4 ) * LP + a3 ) * LP + a2 ) * LP + a1;
				double T1 = 1 / A;
				// This local shadows the field of the same name, so the getter never changes the
				// stored saturation temperature; only Properties writes it.
				double StmSatTemp  = T1 * 1000 - 273.15;

                P = P * 20 / 1.9614;

                Console.WriteLine(b.f.읝윝() + StmSatTemp);

				return StmSatTemp;
			}
		}

		public double SatPressure 
		{
            get 
			{
				double b1 = -7.821541;
				double b2 = 82.86568;
				double b3 = 10.28003;
				double b4 = -11.48776;
                				
				double T = StmSatTemp;
				
				double TK = T + 273.15;
				double K = TK / 1000;
				// Inverse of SatTemp: ln P is fitted as a function of temperature in thousands of
				// kelvin. The result is scaled back by 20/1.9614 into the units StmPressure uses.
				double PA = (b1 / K) + b2 + (b3 * K) + b4 * Math.Log(1000 * K);
				double P = Math.Exp(PA) * 20 / 1.9614;

				return P;
			}
		}

		public double SatDensity 
		{
            get 
			{
				double g1 = 0.9997;
				double g2 = -0.029;
				double g3 = -0.02;
				double g4 = -10;
				double g5 = 0.46151;
				
				double P = StmPressure;
                double T = StmSatTemp;

                double TK = T + 273.15;
				
				P = P * 1.9614 / 20;
				
				double TU = TK / 1000;
				// DPR is built from the unscaled StmPressure field, not the scaled local P. PHI
				// then corrects the ideal-gas volume g5·T/P.
				double DPR = (50 - StmPressure) / 10;
				double PHI = g1 + g2 * DPR + g3 * Math.Pow(DPR, 2) + g4 * Math.Pow(DPR, 8);
				double V = PHI * (g5 * TU / P);

				return 1 / V;
			}
		}

        public double SatWaterEnthalpy 
		{
            get 
			{
				double h0 = -3152.99;
				double h1 = 29137.65;
				double h2 = -122497.3;
				double h3 = 298456.8;
				double h4 = -363214.8;
				double h5 = 178529.6;
				
				double T = StmSatTemp;
				
				double TK = T + 273.15;
				double K = TK / 1000;
				double H = ((((h5 * K + h4) * K + h3) * K + h2) * K + h1) * K + h0;
				return H / 4.1868;
			}
		}

		public double WaterEnthalpy(double T) 
		{
			double h0 = -3152.99;
			double h1 = 29137.65;
			double h2 = -122497.3;
			double h3 = 298456.8;
			double h4 = -363214.8;
			double h5 = 178529.6;
			
			double TK = T + 273.15;
			double K = TK / 1000;
			double H = ((((h5 * K + h4) * K + h3) * K + h2) * K + h1) * K + h0;
			return H / 4.1868;
		}

		public double SuperEnthalpy 
		{
			get 
			{
	
				double d0 = 0.0003237;
				double d1 = -0.0011354;
				double d2 = -0.0004381;
				double d3 = 0.0000056084;
				double d4 = -0.0000025993; 
				double d5 = -0.000000012604; 
				double d6 = 8;
				double D7 = 14;
				double D8 = 2127.87;
				double D9 = 1482.85;
				double d10 = 375.926;
				double d11 = 46.174;
				double d12 = 0.21;

				double P = StmPressure;
				double T = StmSuperTemp;

				// Zero means no superheated temperature was supplied, as after Properties(p).
				// Every superheated getter falls back to the saturation temperature in that case.
				if (T == 0) 
				{
					T = StmSatTemp;
				}
				
				double H;
				
				P = P * 1.9614 / 20;				
				T = T + 273.15;

				double KR = T / 1000;
				double KV = Math.Log(KR);

				H = (d10 * KR + D9) * KR + D8 + d11 * KV;
				double CP = d0 + 3 * d1 / Math.Pow(KR, 2) + 3 * d2 / Math.Pow(KR - d12, 2) + 2 * d2 * d12 / Math.Pow(KR - d12, 3);
				double CAL = d3 + (d6 + 1) * d4 / Math.Pow(KR, d6) + (D7 + 1) * d5 / Math.Pow(KR, D7);

				H = H + (CP + CAL * P / 2) * (P * 1000);
				H = H / 4.1868;

				P = P * 20 / 1.9614;				
				T = T - 273.15;
				
				return H;
			}
		}

        public double SuperDensity 
		{
            get 
			{

				double d0 = 0.0003237;
				double d1 = -0.0011354;
				double d2 = -0.0004381;
				double d3 = 0.0000056084;
				double d4 = -0.0000025993;
				double d5 = -0.000000012604;
				double d6 = 8;
				double d7 = 14;
				double d12 = 0.21;
				double d13 = 0.46151;
				double d14 = 0.00025;

				double P = StmPressure;
				double T = StmSuperTemp;

				if (T == 0) 
				{
					T = StmSatTemp;
				}

				double KR;
				double DV;
				double DEN;

				P = P * 1.9614 / 20;				
				T = T + 273.15;
				
				KR = T / 1000;
				DV = d0 + d14 * KR + d1 / Math.Pow(KR, 2) + d2 / Math.Pow(KR - d12, 2);
				DEN = d3 + d4 / Math.Pow(KR, d6) + d5 / Math.Pow(KR, d7);

				// Specific volume is the ideal-gas term plus temperature and pressure corrections;
				// the getter returns its reciprocal as density.
				DEN = d13 * KR / P + DV + DEN * P;
				
				return 1 / DEN;
			}
		}

		public double SuperConductivity 
		{
			get 
			{
				double CND;

				double T = StmSuperTemp;

				if (T == 0) 
				{
					T = StmSatTemp;
				}

				double TX = T + 273.16;
				
				CND = (17.53 - 0.0242 * TX + 0.00043 * TX * TX - 0.0000002173 * Math.Pow(TX, 3)) * 0.0000001;
				
				return CND;
			}
		}

        public double SuperDynViscosity 
		{
			get 
			{
				double DVIS;
				double T = StmSuperTemp;
				
				if (T == 0) 
				{
					T = StmSatTemp;
				}

				double TX = T + 273.16;
				
				DVIS = (-31.89 + 0.4145 * TX - 0.000008272 * Math.Pow(TX, 2)) * 0.0000001;
				
				return DVIS;
			}
		}

		public double SatWaterDensity 
		{
			get 
			{
				double d1 = 0.00271288;
				double d2 = -0.02513410;
				double d3 = 0.15902270;
				double d4 = -0.5625152;
				double d5 = 1.16296;
				double d6 = -1.299779;
				double d7 = 0.6110896;

                double T = StmSatTemp;
				double TK = T + 273.15;
				double KR = TK / 1000;
				// The polynomial yields saturated-water specific volume, so the reciprocal is
				// density.
				double DEN = (((((d7 * KR + d6) * KR + d5) * KR + d4) * KR + d3) * KR + d2) * KR + d1;
				
				return 1 / DEN;
			}
		}

        public double SpheatWater(double x) 
		{
			double xc;
			double[] xx = new double[] {0, 20, 40, 60, 80, 100, 120, 140, 160, 180, 200, 220, 240, 260, 280, 300};
            double[] yy = new double[] {1.006, 1, 1, 1, 1.002, 1.008, 1.015, 1.024, 1.038, 1.055,
			                            1.076, 1.101, 1.136, 1.182, 1.249, 1.37};

            // Table values run from 0 to 300 in steps of 20. The argument must stay at or below
            // 300, the last entry, for interpol to find a bracket.
            xc = interpol(xx, yy, x);

			return xc;
		}


		/// <summary>
		/// Walks i upward from 1 until a falls below or equals x[i], then interpolates linearly
		/// between x[i-1] and x[i]. For example, with a = 50 on rows 40 and 60 it returns y0 + (y1
		/// − y0)/20 × 10. x must be ascending. A value below x[1] is interpolated or extrapolated
		/// from the first segment. A value above the last entry never ends the loop and indexes
		/// past the array.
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
