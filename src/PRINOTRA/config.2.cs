/*
 * Computes heat-transfer coefficients and pressure drops for tube banks in three modes: plain
 * tubes (SetTank), fin tubes (SetFinTube) and serrated fins (SetSerratedFin), plus a standalone
 * CalcCoil. Each Set method copies its arguments into fields and then runs a fixed sequence of
 * steps. The steps pass intermediate values to each other through fields such as Do, G, Hc, Hr,
 * Af, At and Di, so the order of calls matters. Results stay in fields: Ewaki for the gas side,
 * Epump for the water side, FiberL, and in the fin paths Hi, Ho and the efficiencies. Intermediate
 * values are written to the console throughout.
 */
using System;
using System.Windows.Forms;

namespace PRINOTRA {
    public class Config {
        /// <summary>
        /// CalcFinCoefficients, CalcFinArea, CalcSerratedArea, CalcFiberLSerrated,
        /// CalcRadiationSerrated and ArrangementFactor read this reference, so it must be non-null
        /// before SetFinTube or SetSerratedFin. SetTank and CalcCoil do not touch it.
        /// </summary>
        public ProjectData Project; //프로젝트 save

        #region 속성
        public double Pr;
        public double Re_fj;
        public double F;
        public double D1;
        public double T;
        public double WTD;
        public double S1;
        public double S2;
        public double THKK;
        public double Re_w;
        public double Pr_w;
        public double AirC;
        public double K_a;
        public double Re_a;
        public double Pr_a;
        public double PumpRoomCeiling;
        public double K_Metal;
        public double T_Gas;
        public double T_Wall;
        public double P_CO2;
        public double P_H2O;
        public double FiberL;
        public double Ewaki;
        public double Epump;
        public string HeatType;
        public string ArrangeType;
        private double C1;
        private double C2;
        private double C3;
        private double C4;
        private double C5;
        private double C6;
        private double FinHeight;
        private double FinPerInch;
        private double FinSpace;
        private double Ac;
        private double Af;
        private double At;
        private double Ai;
        private double G;
        private double Do;
        private double Di;
        private double Mu;
        private double FinThick;
        private double Rows;
        private double Pt;
        private double Pl;
        private double FinEff;
        private double WeightedEff;
        private double M;
        private double K_MetalBtu;
        private double EP;
        private double Wg;
        private double TubeLength;
        private double TubesPerRow;
        private double Re;
        private double Rho;
        private double RhoWater;
        private double WaterFlow;
        private double T_Fin;
        private double H0;
        private double LSH;
        private double T_GasF;
        private double T_WallF;
        private double Cp;
        private double Hc;
        private double Hr;
        private double Ho;
        private double Hi;
        private double BeamLength;
        private double SegWidth;
        private double VT2;
        private double ReSplit;
        private double G2;
        private double MolWeight;
        private double T_In;
        private double T_Out;
        private double MassFlow;
        private int RowCount;
        #endregion 속성

        #region 생성자
        public Config(ProjectData project) {
            Console.WriteLine(f.Get("옔_147"));

            Project = project;
        }
        #endregion

        //물탱크 & 실온밖
        public void SetTank(double d1, double t, double s1, double s2, double thkk, double reWater, double prWater, double airC, double kAir, double reAir, double prAir, double pumpRoomCeiling, double kMetal, double pCO2, double pH2O, double tGas, double tWall, double g, double rho, double rhoWater, double waterFlow, string arrangeType, string heatType) {
            Console.WriteLine(f.Get("config_옔옭_158"));
            Console.WriteLine(f.Get("config_옔옭_159"));

            // SetTank stores every argument, including G. CalcGasPressureDrop later divides G in
            // place, so after this call the field no longer equals the g argument.
            D1 = d1; T = t; S1 = s1; S2 = s2; THKK = thkk; Re_w = reWater; Pr_w = prWater; AirC = airC; K_a = kAir; Re_a = reAir; Pr_a = prAir; PumpRoomCeiling = pumpRoomCeiling; K_Metal = kMetal; T_Gas = tGas; T_Wall = tWall; P_CO2 = pCO2; P_H2O = pH2O; G = g; Rho = rho; RhoWater = rhoWater; WaterFlow = waterFlow; HeatType = heatType; ArrangeType = arrangeType;

            // WTD is the inner diameter: d1 = 25 and t = 2.5 give 20. CalcHi and CalcWallR divide
            // by it, so t must stay below d1 / 2.
            WTD = d1 - 2 * t;
            InitFiberL();

            Console.WriteLine(f.Get("config_옔옭_164") + CalcHi());
            Console.WriteLine(f.Get("config_옔옭_165") + CalcHo());
            Console.WriteLine(f.Get("config_옔옭_166") + CalcWallR());
            Console.WriteLine(f.Get("config_옔옭_167") + FiberL);
            CalcGasPressureDrop();
            CalcWaterPressureDrop();
        }

        /// <summary>
        /// When HeatType equals the SHIELD key, this returns a fixed 8000 and leaves Pr unchanged.
        /// Otherwise, with Re_w = 10000 and Pr_w = 5, Pr = 0.023 × 1584.9 × 1.904 ≈ 69.4. With THKK
        /// = 0.6 and WTD = 20, the result is 69.4 × 0.6 / 20 × 1000 ≈ 2082.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public double CalcHi() {
            if (HeatType == 영문텍스트표시.data("SHIELD")){
                return 8000;
            }
            Pr = 0.023 * Math.Pow(Re_w, 0.8) * Math.Pow(Pr_w, 0.4);
            Console.WriteLine(f.Get("config_옔_176_1") + Pr + f.Get("config_PL") + Re_w + f.Get("config_PL") + Pr_w + f.Get("config_PL") + THKK + f.Get("config_PL") + WTD);
            return Pr * THKK / WTD * 1000;
        }

        /// <summary>
        /// Adds a convective part to the radiative part from CalcRadiation. F comes from
        /// FinFactor.RightAngle when the trimmed, upper-cased ArrangeType equals the RIGHT_ANGLE
        /// key, and from Straight otherwise; a null ArrangeType throws. Re_fj =
        /// 0.35·F·Re_a^0.6·Pr_a^0.3 is kept in its field and then scaled by K_a / D1 × 1000.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public double CalcHo() {
            FinFactor A = new FinFactor();

            if (ArrangeType.Trim().ToUpper() == 영문텍스트표시.data("RIGHT_ANGLE")) {
                F = A.RightAngle(Re_a, S1, S2);
            }
            else {
                F = A.Straight(Re_a, S1, S2);
            }
            Console.WriteLine(f.Get("config_옔_187") + F);

            Re_fj = 0.35 * F * Math.Pow(Re_a, 0.6) * Math.Pow(Pr_a, 0.3);

            double Fo_fj = Re_fj * K_a / D1 * 1000;
            Console.WriteLine(f.Get("config_옔_193") + Re_a + f.Get("config_PL") + Pr_a + f.Get("config_PL") + Re_fj + f.Get("config_PL") + Fo_fj);


            double Fo_Total = CalcRadiation();
            Console.WriteLine(f.Get("config_옔_193") + Re_a + f.Get("config_PL") + Pr_a + f.Get("config_PL") + Re_fj + f.Get("config_PL") + Fo_fj + f.Get("config_PL") + Fo_Total);

            return Fo_fj + Fo_Total;
        }

        /// <summary>
        /// Computes D1 / 2 / K_Metal × ln(D1 / WTD) / 1000. For example, D1 = 25, WTD = 20 and
        /// K_Metal = 40 give 0.3125 × 0.2231 / 1000 ≈ 6.97e-5.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public double CalcWallR() {
            return D1 / 2 / K_Metal * Math.Log(D1 / WTD) / 1000;
        }

        //값을 여기서 세팅
        public void InitFiberL() {
            // The trace prints FiberL before the assignment, so it shows the previous value, which
            // is 0 on a new Config. Its calls to CalcHo and CalcHi also recompute F, Re_fj and Pr.
            // FiberL is then set to 40.
            Console.WriteLine(f.Get("config_옔_229_1") + FiberL + f.Get("config_PL") + CalcHo() + f.Get("config_PL") + CalcWallR() + f.Get("config_PL") + CalcHi() + f.Get("config_PL") + D1 + f.Get("config_PL") + WTD + f.Get("config_PL") + PumpRoomCeiling + f.Get("config_PL") + AirC);
            FiberL = 40;
        }

        public double CalcRadiation() {
            // With both partial pressures zero, the F expression below would be 0 / 0, so
            // radiation is taken as 0.
            if (P_CO2 + P_H2O == 0) { return 0; }
            double v = 1.08 * D1 * (S1 * S2 - 0.785) / 1000;
            double F = (0.8 + 1.6 * P_H2O) * (1 - 0.38 * (T_Gas + 273) / 1000) * (P_CO2 + P_H2O) / Math.Pow((P_CO2 + P_H2O) * v, 0.5);
            double w = 0.9 * (1 - Math.Exp(-F * v));
            // Both temperatures are converted to Rankine as °C × 1.8 + 32 + 460, so 100 °C gives
            // 672. If T_Gas equals T_Wall, A − x is zero and B is NaN.
            double A = T_Gas * 1.8 + 32 + 460;
            double x = T_Wall * 1.8 + 32 + 460;
            double B = 1.557e-9 * w * (Math.Pow(A, 4) - Math.Pow(x, 4)) / (A - x);
            Console.WriteLine(v + f.Get("config_PL") + F + f.Get("config_PL") + w + f.Get("config_PL") + A + f.Get("config_PL") + x);
            B = B * 4.882;
            Console.WriteLine(f.Get("config_옔역_245_1") + B);
            return B;
        }

        //갈비식
        public void CalcGasPressureDrop() {
            // Sets Ewaki from a friction factor urb whose formula depends on the RIGHT_ANGLE
            // comparison. S1 must exceed 1: at S1 = 1 a zero ends up in a denominator, and below 1
            // a negative base with a fractional exponent gives NaN. G is divided in place, so a
            // second call without SetTank scales it twice.
            double urb;
            if (ArrangeType.Trim().ToUpper() == 영문텍스트표시.data("RIGHT_ANGLE")) {
                urb = Math.Pow(Re_a, -0.15) * (0.044 + 0.080 * S2 / Math.Pow(S1 - 1, 0.43 + 1.13 / S2)); 
            }
            else {
                urb = Math.Pow(Re_a, -0.16) * (0.25 + 0.1175 / Math.Pow(S1 - 1, 1.08));
            }
            G = G / 4.882;
            double kg = Rho * 2.204 / 35.32;

            Ewaki = 9.3 * Math.Pow(10, -10) * urb * G * G / kg * 1.1;
            Console.WriteLine(f.Get("config_옔_146_1") + urb + f.Get("config_PL") + G + f.Get("config_PL") + kg + f.Get("config_PL") + Ewaki);
        }

        //편흡
        public void CalcWaterPressureDrop() {
            // All three Set paths call this to set Epump from Re_w, the inner diameter and
            // WaterFlow. The friction term falls as Reynolds number rises: Re_w = 10000 gives
            // 0.0014 + 0.125 / 19.05 ≈ 0.0080. Because Epump scales with the square of the flow,
            // doubling WaterFlow quadruples it.
            double ERT = 0.0014 + 0.125/ Math.Pow(Re_w, 0.32);
            double XIAN = (D1 - 2 * T) / 1000;
            double smen = 1;
            double ffr = WaterFlow / 3600;

            Epump = 4 * ERT * smen * ffr * ffr * 0.102 / (2 * XIAN * 10360 * RhoWater) * 1.05;
            Console.WriteLine(f.Get("config_옔_300_1") + ERT + f.Get("config_PL") + XIAN + f.Get("config_PL") + ffr + f.Get("config_PL") + Epump);
        }

        // 물쿨링코일 & 실온밖
        public double CalcCoil(double fTemp, double fWaterTemp, double m_fRound, double m_fLength, double fFiberLPR, double m_fLine) {
            // Uses only its arguments and changes no field. The parameters are doubles passed by
            // value, so the in-place conversions below do not reach the caller. fLengthPerCol is
            // 16 / m_fLine, so m_fLine = 4 gives 4, and zero gives infinity.
            fTemp = fTemp * 1.8 + 32;
            fWaterTemp = fWaterTemp * 1.8 + 32;
            m_fRound /= 4.884;
            m_fLength /= 25.4;
            double fLengthPerCol = 1 / m_fLine * 16;
            fFiberLPR /= 304.8;
            double f1 = 7.53E-5 * Math.Pow(m_fRound, 2) * (fTemp + 460) * 1.05;
            double f2 = 6.667E-05 * Math.Pow(m_fRound, 2) * (fTemp - fWaterTemp);
            double f3 = 0.000008500 * (fTemp + fWaterTemp) + 0.019;
            double ReEquRadkc = 0.021 / Math.Pow(m_fLength * m_fRound, 0.2) * Math.Pow(f3, 0.2);
            double Q2 = 24 * ReEquRadkc * Math.Pow(m_fRound, 2) * fFiberLPR * fLengthPerCol / (32.8 * m_fLength * 5.204);
            double fResult = (f1 - f2 + Q2) * 25.4;

            Console.WriteLine(f.Get("config_옔_380_1") + fTemp + f.Get("config_PL") + fWaterTemp + f.Get("config_PL") + m_fRound + f.Get("config_PL") + m_fLength + f.Get("config_PL") + fFiberLPR);
            Console.WriteLine(f.Get("config_옔_381_1") + f1 + f.Get("config_PL") + f2 + f.Get("config_PL") + Q2 + f.Get("config_PL") + fResult);
            Console.WriteLine(f.Get("config_옔_382_1") + ReEquRadkc + f.Get("config_PL") + fLengthPerCol);
            return fResult;
        }

        /// <summary>
        /// Runs the fin-tube steps in dependency order. CalcFinCoefficients sets Do, Pt, Pl, G and
        /// C1–C6, and CalcHc uses them and stores T_GasF. CalcFinArea sets Af, At and Hr for
        /// CalcFinEfficiency. CalcHiFin sets Di for CalcFiberL, and CalcFinPressureDrop needs C2,
        /// C4, C6 and T_GasF.
        /// </summary>
        public void SetFinTube(double d1, double t, double s1, double s2, double thkk, double reWater, double prWater, double airC, double kAir, double reAir, double prAir, double pumpRoomCeiling, double kMetal, double pCO2, double pH2O, double tGas, double tWall, string arrangeType, string coverType, double mu, double tubeLength, int tubesPerRow, double cp, double rho, int rows, double rhoWater, double waterFlow, double tIn, double tOut, double massFlow) {
            Console.WriteLine(f.Get("config_fin_001"));

            D1 = d1; T = t; S1 = s1; S2 = s2; THKK = thkk; Re_w = reWater; Pr_w = prWater; AirC = airC; K_a = kAir; Re_a = reAir; Pr_a = prAir; PumpRoomCeiling = pumpRoomCeiling; K_Metal = kMetal; T_Gas = tGas; T_Wall = tWall; P_CO2 = pCO2; P_H2O = pH2O;
            // CalcFinCoefficients converts TubeLength and Mu in place. Reassigning them here from
            // the arguments keeps repeated calls from compounding that conversion.
            Mu = mu; TubeLength = tubeLength; TubesPerRow = tubesPerRow; ArrangeType = arrangeType; Cp = cp; Rho = rho; RhoWater = rhoWater; WaterFlow = waterFlow; T_In = tIn; T_Out = tOut; MassFlow = massFlow; RowCount = rows;

            Console.WriteLine(f.Get("config_fin_002") + tubeLength);
            CalcFinCoefficients();
            CalcHc();
            CalcFinArea();
            CalcFinEfficiency();
            CalcHiFin();
            CalcFiberL();
            CalcFinPressureDrop();
            CalcWaterPressureDrop();
        }

        /// <summary>
        /// Di is set in inches before the SHIELD check, so CalcFiberL and CalcFiberLSerrated get it
        /// even when Hi is fixed at 8000. Di × 25.4 equals the WTD used by CalcHi, so both give the
        /// same Hi up to rounding.
        /// </summary>
        public void CalcHiFin() {
            Di = (D1 - 2 * T) / 25.4;
            if (HeatType == 영문텍스트표시.data("SHIELD")) {
                Hi = 8000;
                return;
            }
            Pr = 0.023 * Math.Pow(Re_w, 0.8) * Math.Pow(Pr_w, 0.4);
            Hi = Pr * THKK / (Di * 25.4) * 1000;
            Console.WriteLine(f.Get("config_fin_004") + Pr + f.Get("config_PL") + Re_w + f.Get("config_PL") + Pr_w + f.Get("config_PL") + THKK + f.Get("config_PL") + Hi);
        }

        /// <summary>
        /// Ai is computed from Di. wallR and areaRatio are built from At and Ai and only printed,
        /// and FiberL is set to 40.
        /// </summary>
        private void CalcFiberL() {
            Ai = 3.1416 * Di / 12;
            double wallR = At / Ai * (Do / 24 / K_Metal) * Math.Log(Do / Di);
            double areaRatio = At / Ai;
            FiberL = 40;
            Console.WriteLine(f.Get("config_fin_005") + areaRatio + f.Get("config_PL") + Hi + f.Get("config_PL") + AirC + f.Get("config_PL") + PumpRoomCeiling + f.Get("config_PL") + wallR + f.Get("config_PL") + WeightedEff + f.Get("config_PL") + Ho);
            Console.WriteLine(f.Get("config_fin_006") + Di + f.Get("config_PL") + Ai + f.Get("config_PL") + wallR + f.Get("config_PL") + areaRatio);
            Console.WriteLine(f.Get("config_fin_007") + FiberL);
        }

        /// <summary>
        /// Ho = Hc + Hr needs both parts already computed. M divides by K_Metal and FinThick, so
        /// both must be nonzero. WeightedEff weights fin efficiency by the fin share of the area:
        /// FinEff = 0.8 and Af / At = 0.9 give 1 − 0.2 × 0.9 = 0.82.
        /// </summary>
        private void CalcFinEfficiency() {
            K_MetalBtu = K_Metal / 1.4883;
            Ho = Hc + Hr;
            M = Math.Pow(24 * Ho / K_MetalBtu / FinThick, 0.5);
            FinEff = 1 / (1 + 0.002292 * M * M * FinHeight * FinHeight * Math.Pow((Do + 2 * FinHeight) / Do, 0.5));
            WeightedEff = 1 - (1 - FinEff) * Af / At;
            Console.WriteLine(f.Get("config_fin_008") + K_MetalBtu + f.Get("config_PL") + K_Metal + f.Get("config_PL") + Ho + f.Get("config_PL") + M + f.Get("config_PL") + FinEff + f.Get("config_PL") + WeightedEff);
        }

        /// <summary>
        /// Picks the Af formula by FinType. The non-METALTANK formula divides by SegWidth, which
        /// comes from Project.SegmentWidth. Both add the bare tube surface between fins to get At.
        /// At sets the beam length, which reaches Hr through GasRadiation unless both partial
        /// pressures are zero.
        /// </summary>
        private void CalcFinArea() {
            if (Project.FinType.Trim().ToUpper() == 영문텍스트표시.data("METALTANK")) {
                Af = 3.1416 * FinPerInch * (4 * Do * FinHeight + 4 * FinHeight * FinHeight + 2 * FinThick * Do + 4 * FinThick * FinHeight) / 24;
                At = Af + 3.1416 * Do * (1 - FinPerInch * FinThick) / 12;
            } else {
                SegWidth = Project.SegmentWidth / 25.4;
                Af = 3.1416 * Do * FinPerInch * (2 * FinHeight * (SegWidth + FinThick) + FinThick * SegWidth) / (12 * SegWidth);
                At = Af + 3.1416 * Do * (1 - FinPerInch * FinThick) / 12;
            }
            BeamLength = 3.4 * Pt * 0.0254 * Pl * 0.0254 * 1.1 / (At * 0.3048);
            if (P_CO2 + P_H2O == 0) {
                Hr = 0;
            } else {
                Hr = GasRadiation(BeamLength);
            }
            Console.WriteLine(f.Get("config_fin_009") + Hr + f.Get("config_PL") + Af + f.Get("config_PL") + At + f.Get("config_PL") + BeamLength + f.Get("config_PL") + P_CO2 + f.Get("config_PL") + P_H2O);
        }

        /// <summary>
        /// Has no zero-pressure check, so callers test P_CO2 + P_H2O first. Follows CalcRadiation
        /// but takes the beam length as an argument, uses 1.73e-9 and skips the final 4.882 factor.
        /// Equal gas and wall temperatures give NaN.
        /// </summary>
        private double GasRadiation(double beamLength) {
            double F = (0.8 + 1.6 * P_H2O) * (1 - 0.38 * (T_Gas + 273) / 1000) * (P_CO2 + P_H2O) / Math.Pow((P_CO2 + P_H2O) * beamLength, 0.5);
            double w = 0.9 * (1 - Math.Exp(-F * beamLength));
            double A = T_Gas * 1.8 + 32 + 460;
            double x = T_Wall * 1.8 + 32 + 460;
            double result = 1.73e-9 * w * (Math.Pow(A, 4) - Math.Pow(x, 4)) / (A - x);
            Console.WriteLine(beamLength + f.Get("config_PL") + F + f.Get("config_PL") + w + f.Get("config_PL") + A + f.Get("config_PL") + x);
            return result;
        }

        /// <summary>
        /// Assumes the fin is 110 °F hotter than the wall. T_GasF is stored for
        /// CalcFinPressureDrop, so this step must run before it.
        /// </summary>
        private void CalcHc() {
            T_WallF = T_Wall * 1.8 + 32;
            T_GasF = T_Gas * 1.8 + 32;
            T_Fin = T_WallF + 110;
            Hc = C1 * C3 * C5 * Math.Pow((Do + 2 * FinHeight) / Do, 0.5) * Math.Pow((T_GasF + 460) / (T_Fin + 460), 0.25) * G * Cp * Math.Pow(1 / Pr_a, 0.67);
            Console.WriteLine(f.Get("config_fin_010") + Hc + f.Get("config_PL") + T_WallF + f.Get("config_PL") + T_GasF + f.Get("config_PL") + T_Fin);
        }

        /// <summary>
        /// FinSpace is the clear gap between fins. 300 fins per meter gives 7.62 per inch, and a 1
        /// mm fin is 0.0394 in, so FinSpace ≈ 0.131 − 0.039 = 0.092. G divides the gas rate by
        /// (Pt/12 − Ac) × TubeLength × TubesPerRow, so Pt/12 must exceed Ac and TubesPerRow must be
        /// nonzero.
        /// </summary>
        private void CalcFinCoefficients() {
            Console.WriteLine(f.Get("config_fin_011"));
            Rows = RowCount;
            FinHeight = Project.FinHeight / 25.4;
            FinThick = Project.FinThickness / 25.4;
            FinPerInch = Project.FinsPerMeter * 0.0254;
            Do = D1 / 25.4;
            Pt = S1 * Do;
            Pl = S2 * Do;
            TubeLength /= 304.8;
            Ac = Do / 12 + FinPerInch * FinThick * FinHeight / 6;
            FinSpace = 1 / FinPerInch - FinThick;
            Wg = MassFlow * 2.204;
            G = Wg / ((Pt / 12 - Ac) * TubeLength * TubesPerRow);
            Console.WriteLine(f.Get("config_fin_012") + S1 + f.Get("config_PL") + Pt + f.Get("config_PL") + TubeLength + f.Get("config_PL") + TubesPerRow);
            Mu *= 2418.29;
            Re = G * Do / (12 * Mu);
            Console.WriteLine(f.Get("config_fin_013") + G + f.Get("config_PL") + Do + f.Get("config_PL") + Mu + f.Get("config_PL") + Wg + f.Get("config_PL") + FinSpace + f.Get("config_PL") + Ac + f.Get("config_PL") + Re);
            C1 = 0.25 * Math.Pow(Re, -0.35);
            C2 = 0.07 + 8 * Math.Pow(Re, -0.45);

            // Four formula sets for C3–C6 follow, chosen by FinType and by the RIGHT_ANGLE match.
            // The two non-METALTANK sets reuse the C5 and C6 formulas of their METALTANK
            // counterparts.
            bool rightAngle = ArrangeType.Trim().ToUpper() == 영문텍스트표시.data("RIGHT_ANGLE");
            if (Project.FinType.Trim().ToUpper() == 영문텍스트표시.data("METALTANK")) {
                if (rightAngle) {
                    C3 = 0.2 + 0.65 * Math.Exp(-0.25 * FinHeight / FinSpace);
                    C4 = 0.08 * Math.Pow(0.15 * Pt / Do, -1.1 * Math.Pow(FinHeight / FinSpace, 0.15));
                    C5 = 1.1 - (0.75 - 1.5 * Math.Exp(-0.7 * Rows)) * Math.Exp(-2 * Pl / Pt);
                    C6 = 1.6 - (0.75 - 1.5 * Math.Exp(-0.7 * Rows)) * Math.Exp(-0.2 * Math.Pow(Pl / Pt, 2));
                } else {
                    C3 = 0.35 + 0.65 * Math.Exp(-0.25 * FinHeight / FinSpace);
                    C4 = 0.11 * Math.Pow(0.05 * Pt / Do, -0.7 * Math.Pow(FinHeight / FinSpace, 0.2));
                    C5 = 0.7 + (0.7 - 0.8 * Math.Exp(-0.15 * Math.Pow(Rows, 2))) * Math.Exp(-1 * Pl / Pt);
                    C6 = 1.1 + (1.8 - 2.1 * Math.Exp(-0.15 * Math.Pow(Rows, 2))) * Math.Exp(-2 * Pl / Pt) - (0.7 - 0.8 * Math.Exp(-0.15 * Math.Pow(Rows, 2))) * Math.Exp(-0.6 * Pl / Pt);
                }
            } else if (rightAngle) {
                C3 = 0.35 + 0.5 * Math.Exp(-0.35 * FinHeight / FinSpace);
                C4 = 0.08 * Math.Pow(0.15 * Pt / Do, -1.1 * Math.Pow(FinHeight / FinSpace, 0.2));
                C5 = 1.1 - (0.75 - 1.5 * Math.Exp(-0.7 * Rows)) * Math.Exp(-2 * Pl / Pt);
                C6 = 1.6 - (0.75 - 1.5 * Math.Exp(-0.7 * Rows)) * Math.Exp(-0.2 * Math.Pow(Pl / Pt, 2));
            } else {
                C3 = 0.55 + 0.45 * Math.Exp(-0.35 * FinHeight / FinSpace);
                C4 = 0.11 * Math.Pow(0.05 * Pt / Do, -0.7 * Math.Pow(FinHeight / FinSpace, 0.23));
                C5 = 0.7 + (0.7 - 0.8 * Math.Exp(-0.15 * Math.Pow(Rows, 2))) * Math.Exp(-1 * Pl / Pt);
                C6 = 1.1 + (1.8 - 2.1 * Math.Exp(-0.15 * Math.Pow(Rows, 2))) * Math.Exp(-2 * Pl / Pt) - (0.7 - 0.8 * Math.Exp(-0.15 * Math.Pow(Rows, 2))) * Math.Exp(-0.6 * Pl / Pt);
            }
            Console.WriteLine(f.Get("config_fin_014") + C1 + f.Get("config_PL") + C2 + f.Get("config_PL") + C3 + f.Get("config_PL") + C4 + f.Get("config_PL") + C5 + f.Get("config_PL") + C6);
        }

        /// <summary>
        /// Chooses between the square-root and the full diameter ratio by matching the ARRANGE_B
        /// key, not RIGHT_ANGLE. The accel term spreads the temperature rise from T_In to T_Out
        /// over 4 × RowCount, so RowCount must be nonzero. Ewaki is (friction + accel) × G² over
        /// the rescaled density.
        /// </summary>
        private void CalcFinPressureDrop() {
            double friction;
            if (ArrangeType.Trim().ToUpper() == 영문텍스트표시.data("ARRANGE_B")) {
                friction = C2 * C4 * C6 * Math.Pow((Do + 2 * FinHeight) / Do, 0.5);
            } else {
                friction = C2 * C4 * C6 * (Do + 2 * FinHeight) / Do;
            }
            double sigma = (Pt / 12 - Ac) / (Pt / 12);
            double tInF = T_In * 1.8 + 32;
            double tOutF = T_Out * 1.8 + 32;
            double accel = (1 + Math.Pow(sigma, 2)) / (4 * RowCount) * (tOutF - tInF) / (T_GasF + 460);
            double rhoLb = Rho * 2.204 / 35.32;
            Ewaki = (friction + accel) * G * G / (rhoLb * 1.083e+09);
            Console.WriteLine(f.Get("config_fin_015") + friction + f.Get("config_PL") + accel + f.Get("config_PL") + sigma + f.Get("config_PL") + tInF + f.Get("config_PL") + tOutF + f.Get("config_PL") + rhoLb + f.Get("config_PL") + Ewaki);
        }

        /// <summary>
        /// Uses ReSplit and G2 in place of Re_a and a computed G. Hc and Hr are computed before
        /// CalcSerratedArea, while CalcFinEfficiency, which needs Af, At, FinThick and Do, runs
        /// after it. CalcHiFin sets Di before CalcFiberLSerrated reads it.
        /// </summary>
        public void SetSerratedFin(double d1, double t, double s1, double s2, double thkk, double reWater, double prWater, double airC, double kAir, double reSplit, double prAir, double pumpRoomCeiling, double kMetal, double pCO2, double pH2O, double tGas, double tWall, string arrangeType, string coverType, double mu, double tubeLength, int tubesPerRow, double cp, double vt2, double g2, double molWeight, double rhoWater, double waterFlow) {
            Console.WriteLine(f.Get("config_fin_003"));

            D1 = d1; T = t; S1 = s1; S2 = s2; THKK = thkk; Re_w = reWater; Pr_w = prWater; AirC = airC; K_a = kAir; Pr_a = prAir; ReSplit = reSplit; K_Metal = kMetal; T_Gas = tGas; T_Wall = tWall; P_CO2 = pCO2; P_H2O = pH2O;
            Mu = mu; TubeLength = tubeLength; TubesPerRow = tubesPerRow; ArrangeType = arrangeType; Cp = cp; VT2 = vt2; G2 = g2; MolWeight = molWeight; WaterFlow = waterFlow; RhoWater = rhoWater;

            Console.WriteLine(f.Get("config_fin_002") + tubeLength);
            CalcHcSerrated();
            CalcRadiationSerrated();
            CalcSerratedArea();
            CalcFinEfficiency();
            CalcHiFin();
            CalcFiberLSerrated();
            CalcSerratedPressureDrop();
            CalcWaterPressureDrop();
        }

        /// <summary>
        /// FiberL is 40, and it becomes 46 when ArrangeType matches ARRANGE_B. wallR uses the
        /// Project values directly, without conversion to inches, and is only printed.
        /// </summary>
        private void CalcFiberLSerrated() {
            Ai = 3.1416 * Di / 12;
            double gap = Project.TubeOD - (D1 - 2 * T);
            double wallR = Project.TubeOD / K_Metal / 1000 * (Project.TubeOD + 2 * (Project.FinsPerMeter / 1000) * Project.FinHeight * (Project.TubeOD + Project.FinHeight)) / (Project.TubeOD - gap);
            double areaRatio = At / Ai;
            FiberL = 40;
            if (ArrangeType.Trim().ToUpper() == 영문텍스트표시.data("ARRANGE_B")) {
                FiberL *= 1.15;
            }
            Console.WriteLine(f.Get("config_fin_006") + Di + f.Get("config_PL") + Ai + f.Get("config_PL") + wallR + f.Get("config_PL") + areaRatio);
            Console.WriteLine(f.Get("config_fin_016") + FiberL);
        }

        /// <summary>
        /// Always applies the METALTANK area formula, whatever FinType is, and fixes Rows at 5.
        /// ArrangementFactor compares the Pt set here against 6.5.
        /// </summary>
        private void CalcSerratedArea() {
            Rows = 5;
            FinHeight = Project.FinHeight / 25.4;
            FinThick = Project.FinThickness / 25.4;
            FinPerInch = Project.FinsPerMeter * 0.0254;
            Do = D1 / 25.4;
            Pt = S1 * Do;
            Pl = S2 * Do;
            TubeLength /= 304.8;
            Af = 3.1416 * FinPerInch * (4 * Do * FinHeight + 4 * FinHeight * FinHeight + 2 * FinThick * Do + 4 * FinThick * FinHeight) / 24;
            At = Af + 3.1416 * Do * (1 - FinPerInch * FinThick) / 12;
        }

        public void CalcHcSerrated() {
            Hc = 0.448 * Math.Pow(ReSplit, -0.415) * Math.Pow(Pr_a, -0.667) * Cp * G2;
            Hc /= 4.883;
            Console.WriteLine(f.Get("config_fin_017") + Re_a + f.Get("config_PL") + Pr_a + f.Get("config_PL") + Re_fj + f.Get("config_PL") + Ho + f.Get("config_PL") + Hc);
        }

        /// <summary>
        /// Builds the beam length from S1·D1 and S2·D1 and divides by Project.EOTL × 1000, so EOTL
        /// must be nonzero. The Af and At in the trace still hold earlier values, because
        /// CalcSerratedArea runs later.
        /// </summary>
        private void CalcRadiationSerrated() {
            BeamLength = 3.4 * (S1 * D1) * (S2 * D1) * 1.1 / (Project.EOTL * 1000) / 1000;
            if (P_CO2 + P_H2O == 0) {
                Hr = 0;
            } else {
                Hr = GasRadiation(BeamLength);
            }
            Console.WriteLine(f.Get("config_fin_009") + Hr + f.Get("config_PL") + Af + f.Get("config_PL") + At + f.Get("config_PL") + BeamLength + f.Get("config_PL") + P_CO2 + f.Get("config_PL") + P_H2O);
        }

        /// <summary>
        /// Because baro is fixed at 29.92, the 29.92 / baro term is 1. The drop grows as the 1.682
        /// power of G2 / 4.883. It is scaled by the gas temperature in Rankine over 1000, by
        /// ArrangementFactor, and by 29.63 / (MolWeight × 22.4), so MolWeight must be nonzero.
        /// </summary>
        private void CalcSerratedPressureDrop() {
            double tGasR = T_Gas * 1.8 + 32 + 460;
            double baro = 29.92;
            double molVolume = MolWeight * 22.4;
            double factor = ArrangementFactor();
            double g = G2 / 4.883;
            double loss = 0.006535947712418301 * Math.Pow(g / 1000, 1.682);
            Ewaki = factor * loss * (tGasR / 1000) * (29.92 / baro) * (29.63 / molVolume);
            Console.WriteLine(f.Get("config_fin_018") + tGasR + f.Get("config_PL") + loss + f.Get("config_PL") + factor + f.Get("config_PL") + baro + f.Get("config_PL") + molVolume + f.Get("config_PL") + Ewaki);
        }

        /// <summary>
        /// When the finned outer diameter in inches is small, the factor is 1 for straight or 0.95
        /// for RIGHT_ANGLE; otherwise it is 0.92 or 0.86 depending on pitch. The diameter threshold
        /// is 4.7 when Pt &lt; 6.5 and 3.6 otherwise. For example, TubeOD 50.8 and FinHeight 19.05
        /// give 3.5, so Pt = 5 with RIGHT_ANGLE gives 0.95.
        /// </summary>
        private double ArrangementFactor() {
            double outer = (Project.TubeOD + 2 * Project.FinHeight) / 25.4;
            double factor;
            if (ArrangeType.Trim().ToUpper() == 영문텍스트표시.data("RIGHT_ANGLE")) {
                if (Pt < 6.5) {
                    factor = outer < 4.7 ? 0.95 : 0.92;
                } else {
                    factor = outer < 3.6 ? 0.95 : 0.86;
                }
            } else if (Pt < 6.5) {
                factor = outer < 4.7 ? 1 : 0.92;
            } else {
                factor = outer < 3.6 ? 1 : 0.86;
            }
            return factor;
        }
    }
}
