/*
 * Computes heat-transfer coefficients and gas-side pressure drop for gas flowing inside boiler
 * tubes. HTC copies tube geometry, flow numbers and gas composition into the public fields and
 * derives the bore. It then reads Hi, Ho, Rm and Uo, which are recomputed from those fields on
 * every read. HTC must therefore run before any property is read; until it does, BoilerType is
 * null and reading Ho throws. The two PressureDrop overloads share no state with HTC: each
 * converts its metric inputs to inch, foot and pound units, adds tube friction to entrance and
 * exit velocity losses, and scales the sum back with 25.4 and a 5 percent increase.
 */
using System;

namespace PRINOTRA
{
    public class HeatTransfer
    {
        public double TubeOD;
        public double TubeID;
        public double TubeThk;
        public double TubeLength;
        public double TubeConductivity;
        public double ReInside;
        public double ReOutside;
        public double PrInside;
        public double PrOutside;
        public double NuInside;
        public double NuOutside;
        public double InsideCond;
        public double OutsideCond;
        public double Ri;
        public double Ro;
        /// <summary>
        /// Pc and Pw hold the two gas fractions used by NonLuminousHTC; HTC stores its inputs
        /// divided by 100, so 12 becomes 0.12.
        /// </summary>
        public double Pc;
        public double Pw;
        public double Tg;
        public double Ts;
        public double TwistedTapeHTFactor;
        public double TwistedTapeDLFactor;
        private string BoilerType;

        public HeatTransfer()
        {
            Console.WriteLine("Constructor");
        }

        public void HTC(double tod, double thk, double ki, double k, double rei, double pri, double ri, double ro, string BT, double TubeLength, double Pc, double Pw, double MRT, double TubeWallTemp, double TwistedTapeHTFactor)
        {
            Console.WriteLine("Code Entered");
            #region  Input
            TubeOD = tod;
            TubeThk = thk;
            InsideCond = ki;
            TubeConductivity = k;
            ReInside = rei;
            PrInside = pri;
            Ri = ri;
            Ro = ro;

            // Bore is outside diameter minus two walls, so 50.8 with a 3.2 wall gives 44.4. Hi and
            // Rm divide by it, so the wall must be thinner than half the diameter.
            TubeID = TubeOD - (2 * TubeThk);

            this.BoilerType = BT;
            this.TubeLength = TubeLength;
            this.Pc = Pc / 100;
            this.Pw = Pw / 100;
            this.Tg = MRT;
            this.Ts = TubeWallTemp;

            this.TwistedTapeHTFactor = TwistedTapeHTFactor;
            Console.WriteLine("TwistedTapeHTFactor:" + TwistedTapeHTFactor.ToString());
            // Each read recomputes its property, so reading Hi here also runs NonLuminousHTC and
            // overwrites NuInside.
            Console.WriteLine("Hi: " + Hi.ToString());
            Console.WriteLine("Ho: " + Ho.ToString());
            Console.WriteLine("Rm: " + Rm.ToString());
            Console.WriteLine("Uo: " + Uo.ToString());
            Console.WriteLine(TubeOD.ToString() + " " + TubeThk.ToString() + " " + TubeConductivity.ToString() + " " + ReInside.ToString() + " " + PrInside.ToString() + " " + Ri.ToString() + " " + Ro.ToString() + " " + BoilerType);
        }

        #endregion  Input

        #region "Properties"

        public double Hi
        {
            get
            {
                // Dittus–Boelter form; NuInside is set as a side effect of reading Hi.
                NuInside = 0.023 * Math.Pow(ReInside, 0.8) * Math.Pow(PrInside, 0.4);
                // The division by TubeID and the factor of 1000 match a bore in millimetres. The
                // twisted-tape factor scales only this convective part, not the radiation term
                // added below.
                double InsideHTC = NuInside * InsideCond / TubeID * 1000 * TwistedTapeHTFactor;

                double NLHTC = NonLuminousHTC();
                Console.WriteLine("Inside HTC, NL HTC: " + InsideHTC.ToString() + " " + NLHTC.ToString());
                return InsideHTC + NLHTC;
            }
        }

        public double Ho
        {
            get
            {
                // Upper-casing and trimming let a padded steam value match; any other text gives 800.
                if (BoilerType.ToUpper().Trim() != b.f.윊())
                {
                    return 800;
                }
                else
                {
                    return 8000;
                }
            }
        }

        public double Rm
        {
            // Conduction resistance of a cylindrical wall referred to the outside surface, divided
            // by 1000 for millimetre diameters. Example: OD 50.8, ID 44.4 and k 45 give 25.4/45 ×
            // 0.1346 / 1000 ≈ 7.6E-05.
            get { return (TubeOD / 2) / TubeConductivity * (Math.Log(TubeOD / TubeID)) / 1000; }
        }

        public double NonLuminousHTC()
        {
            // With both fractions zero the radiation term is dropped. This also keeps the
            // absorption expression below from becoming 0/0.
            if (Pc + Pw == 0)
            {
                return 0;
            }

            // Mean beam length 3.6·V/A for a closed cylinder, since V/A = D·L/(4L+2D); /1000 gives
            // metres. Example: ID 44.4 and length 4000 give 3.6 × 44.4 × 4000 / 16088.8 / 1000 ≈
            // 0.0397.
            double MeanBeamLength = 3.6 * TubeID * TubeLength / (4 * TubeLength + 2 * TubeID) / 1000;
            double Pe;

            double TotalNLH;
            //***************For Natural Gas Firing
            double AbsorvityCoefCO2H2O = (0.8 + 1.6 * Pw) * (1 - 0.38 * (Tg + 273) / 1000) * (Pc + Pw) / Math.Pow((Pc + Pw) * MeanBeamLength, 0.5);
            // Pe rises from 0 toward a ceiling of 0.9 as absorption coefficient times beam length
            // grows.
            Pe = 0.9 * (1 - Math.Exp(-(AbsorvityCoefCO2H2O * MeanBeamLength)));
            // Celsius to Rankine, so 1000 °C becomes 2292.
            double GasTemp = Tg * 1.8 + 32 + 460;
            double TubeTemp = Ts * 1.8 + 32 + 460;
            // Radiation is expressed as a coefficient by dividing the fourth-power difference by
            // the temperature difference, so Tg must differ from Ts for a finite result.
            TotalNLH = (1.557E-09 * Pe * (Math.Pow(GasTemp, 4) - Math.Pow(TubeTemp, 4))) / (GasTemp - TubeTemp);
            // 4.882 is the factor from Btu/(h·ft²·°F) to kcal/(h·m²·°C).
            TotalNLH = TotalNLH * 4.882;
            Console.WriteLine("Non Luminous Heat Transfer Coeffi: " + TotalNLH.ToString());
            return TotalNLH;
        }

        public double Uo
        {
            get { return 40; }
        }

        #endregion "Properties"

        /// <summary>
        /// Plain-tube pressure drop: the same bore sets both inlet and outlet velocities, and the
        /// twisted-tape factor scales only the tube friction term.
        /// </summary>
        public double PressureDrop(double InletTemp, double OutletTemp, double GMV, double Diameter, double tubelength, double Rho, int NoOfTubes, double GasFlow, double InletDensity, double OutletDensity, double TwistedTapeDLFactor)
        {
            Console.WriteLine("PressureDrop");
            // Inputs are converted in place, which means every later line works in these units:
            // temperatures to °F, Diameter from mm to inches and tubelength from mm to feet.
            InletTemp = InletTemp * 1.8 + 32;
            OutletTemp = OutletTemp * 1.8 + 32;
            GMV /= 4.884;
            Diameter /= 25.4;
            double dP;
            // 16/Rho turns a density in kg/m³ into a specific volume in ft³/lb, since 1 lb/ft³ is
            // about 16 kg/m³.
            double v1 = 1 / Rho * 16;
            tubelength /= 304.8;
            this.TwistedTapeDLFactor = TwistedTapeDLFactor;

            double p1 = (7.53E-05 * (Math.Pow(GMV, 2)) * (InletTemp + 460) * 1.05);
            double p2 = (6.667E-05 * (Math.Pow(GMV, 2)) * (InletTemp - OutletTemp));
            double ResultantTemp = 8.5E-06 * (InletTemp + OutletTemp) + 0.019;
            double f1 = 0.021 / Math.Pow((Diameter * GMV), 0.2) * Math.Pow(ResultantTemp, 0.2);
            double dpTube = 24 * f1 * Math.Pow(GMV, 2) * tubelength * v1 / (32.8 * Diameter * 5.204);
            double p21 = (p1 - p2 + dpTube) * 25.4;

            Console.WriteLine("Inputs: " + InletTemp.ToString() + " " + OutletTemp.ToString() + " " + GMV.ToString() + " " + Diameter.ToString() + " " + tubelength.ToString());
            Console.WriteLine("p1 p2 dpTube p21: " + p1.ToString() + " " + p2.ToString() + " " + dpTube.ToString() + " " + p21.ToString());
            Console.WriteLine("f1 v1: " + f1.ToString() + " " + v1.ToString());

            // Pressure drop in Gas 
            Console.WriteLine("TwistedTapeDLFactor: " + TwistedTapeDLFactor.ToString());
            double avs = 0.022416308;
            double Q = 1.0264097;
            double P = -0.2935978;
            double K = Diameter;
            // Friction factor fitted against bore in inches. Example: D = 1.748 gives 0.02242 ×
            // 1.0466 × 0.8487 ≈ 0.0199, and it falls as the bore grows for bores below about 11
            // inches.
            double Kf = avs * (Math.Pow(Q, K) * (Math.Pow(K, P)));

            Console.WriteLine("Tubes Flow Kf: " + NoOfTubes.ToString() + " " + GasFlow.ToString() + " " + Kf.ToString());

            // For both Economiser & SuperHeater
            double MVT = (GasFlow / NoOfTubes) * 2.204;
            // Mean speed per tube from an hourly flow: flow / (3600 × density × tubes × π/4 ×
            // bore²), with the bore back in metres. NoOfTubes must be positive; ×3.281 below gives
            // ft/s.
            double UIn = GasFlow / (3600 * InletDensity * NoOfTubes * 0.7854 * Math.Pow(Diameter * 0.0254, 2));
            double UOut = GasFlow / (3600 * OutletDensity * NoOfTubes * 0.7854 * Math.Pow(Diameter * 0.0254, 2));
            UIn *= 3.281;
            UOut *= 3.281;
            // VI takes half the velocity-head expression that VO takes in full, so at equal speed
            // the outlet counts twice the inlet. The 0.0624 factor converts density to lb/ft³.
            double VI = 0.5 * (0.0624 * InletDensity) * UIn * UIn * 12 / 3993.6;
            double VO = 0.0624 * OutletDensity * UOut * UOut * 12 / 3993.6;
            Console.WriteLine("Inlet: " + InletDensity.ToString() + " " + UIn.ToString());
            Console.WriteLine("Outlet: " + OutletDensity.ToString() + " " + UOut.ToString());
            Console.WriteLine("VI VO: " + VI.ToString() + " " + VO.ToString());

            // Pressure Drop in NTubes
            double NTubeDP = 9.3E-05 * Kf * tubelength * MVT * MVT * v1 / Math.Pow(Diameter, 5) * TwistedTapeDLFactor;
            Console.WriteLine("Tube DP: " + NTubeDP.ToString());

            dP = VI + VO;
            Console.WriteLine("L MVT v1 D: " + tubelength.ToString() + " " + MVT.ToString() + " " + v1.ToString() + " " + Diameter.ToString());
            Console.WriteLine("p21: " + p21.ToString());
            // Friction and velocity losses are summed in inches, then multiplied by 25.4 to give
            // millimetres and raised by 5 percent.
            dP = (NTubeDP + dP) * 25.4 * 1.05;
            Console.WriteLine("DP: " + dP.ToString());
            return dP;
        }

        /// <summary>
        /// Same calculation as the first overload, plus a ferrule that narrows the inlet bore and a
        /// pass count that multiplies the velocity losses.
        /// </summary>
        public double PressureDrop(double InletTemp, double OutletTemp, double GMV, double Diameter, double tubelength, double Rho, int NoOfTubes, double GasFlow, string Ferrules, string GasPasses, double InletDensity, double OutletDensity, string Ferrule, double FerruleThk, double TwistedTapeDLFactor)
        {
            Console.WriteLine("PressureDrop");
            InletTemp = InletTemp * 1.8 + 32;
            OutletTemp = OutletTemp * 1.8 + 32;
            GMV /= 4.884;
            Diameter /= 25.4;
            // Ferrule thickness is converted from mm to inches alongside Diameter so the two can
            // be subtracted.
            FerruleThk /= 25.4;
            double dP;
            double v1 = 1 / Rho * 16;

            tubelength /= 304.8;

            //If Gas is Normal Side and Inside Tube
            double p1 = (7.53E-05 * (Math.Pow(GMV, 2)) * (InletTemp + 460) * 1.05);
            double p2 = (6.667E-05 * (Math.Pow(GMV, 2)) * (InletTemp - OutletTemp));
            double ResultantTemp = 8.5E-06 * (InletTemp + OutletTemp) + 0.019;
            double f1 = 0.021 / Math.Pow((Diameter * GMV), 0.2) * Math.Pow(ResultantTemp, 0.2);
            double dpTube = 24 * f1 * Math.Pow(GMV, 2) * tubelength * v1 / (32.8 * Diameter * 5.204) * TwistedTapeDLFactor;
            double p21 = (p1 - p2 + dpTube) * 25.4;

            Console.WriteLine("Inputs: " + InletTemp.ToString() + " " + OutletTemp.ToString() + " " + GMV.ToString() + " " + Diameter.ToString() + " " + tubelength.ToString());
            Console.WriteLine("p1 p2 dpTube p21: " + p1.ToString() + " " + p2.ToString() + " " + dpTube.ToString() + " " + p21.ToString());
            Console.WriteLine("f1 v1: " + f1.ToString() + " " + v1.ToString());

            // Pressure drop in Gas 
            Console.WriteLine("TwistedTapeDLFactor: " + TwistedTapeDLFactor.ToString());
            double avs = 0.022416308;
            double Q = 1.0264097;
            double P = -0.2935978;
            double K = Diameter;
            double Kf = avs * (Math.Pow(Q, K) * (Math.Pow(K, P)));
            Console.WriteLine("Tubes Flow Kf Dia: " + NoOfTubes.ToString() + " " + GasFlow.ToString() + " " + Kf.ToString() + " " + Diameter.ToString());
            // For both Economiser & SuperHeater
            double MVT = (GasFlow / NoOfTubes) * 2.204;

            // Only the text NO, in any letter case, removes the ferrule; any other value keeps
            // FerruleThk as given.
            if (Ferrules.ToUpper() == "NO")
            {
                FerruleThk = 0;
            }

            // Inlet speed uses the bore less two ferrule walls, while outlet speed uses the full
            // bore. Example: a 1.748 in bore with a 0.0787 in ferrule leaves 1.590 in, raising
            // inlet speed by about 1.21 and VI by about 1.46.
            double UIn = GasFlow / (3600 * InletDensity * NoOfTubes * 0.7854 * Math.Pow((Diameter - 2 * FerruleThk) * 0.0254, 2));
            double UOut = GasFlow / (3600 * OutletDensity * NoOfTubes * 0.7854 * Math.Pow(Diameter * 0.0254, 2));

            //For Normal Side

            UIn *= 3.281;
            UOut *= 3.281;
            double VI = 0.5 * (0.0624 * InletDensity) * UIn * UIn * 12 / 3993.6;
            double VO = 0.0624 * OutletDensity * UOut * UOut * 12 / 3993.6;
            Console.WriteLine("Inlet: " + InletDensity.ToString() + " " + UIn.ToString());
            Console.WriteLine("Outlet: " + OutletDensity.ToString() + " " + UOut.ToString());
            Console.WriteLine("VI VO: " + VI.ToString() + " " + VO.ToString());

            // Pressure Drop in NTubes
            double NTubeDP = 9.3E-05 * Kf * tubelength * MVT * MVT * v1 * TwistedTapeDLFactor / Math.Pow(Diameter, 5);
            Console.WriteLine("Tube DP, DL Factor: " + NTubeDP.ToString() + " " + TwistedTapeDLFactor.ToString());
            dP = VI + VO;
            Console.WriteLine("L MVT v1 D: " + tubelength.ToString() + " " + MVT.ToString() + " " + v1.ToString() + " " + Diameter.ToString());
            Console.WriteLine("p21: " + p21.ToString());
            Console.WriteLine("DP: " + NTubeDP.ToString());
            Console.WriteLine("Ferrules: " + Ferrules);
            Console.WriteLine("TwistedTapeDLFactor: " + TwistedTapeDLFactor.ToString());
            // Only the entrance and exit losses are multiplied by the pass count; NTubeDP is added
            // once afterwards. The text is upper-cased but not trimmed, and any unmatched value
            // keeps a factor of 1.
            if (GasPasses.ToUpper() == b.f.읐())
            {
                dP *= 2;
            }
            else if (GasPasses.ToUpper() == "THREE")
            {
                dP *= 3;
            }
            else if (GasPasses.ToUpper() == "FOUR")
            {
                dP *= 4;
            }

            // Same inch-to-millimetre conversion and 5 percent increase as the first overload.
            dP = (NTubeDP + dP) * 25.4 * 1.05;

            return dP;
        }
    }
}
