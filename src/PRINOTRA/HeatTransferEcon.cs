/*
 * Rates a convection-section tube row in three ways that share one set of fields: HTC for bare
 * tubes, HTCFinTube for finned tubes and HTCGillTube for gill tubes. Each entry point copies its
 * arguments into fields and then calls private steps in a fixed order. Later steps read what
 * earlier ones left behind, such as inch geometry, mass velocity, film and radiation coefficients
 * and fin areas. Metric inputs are converted to English units for the fin and gill correlations,
 * and some fields are converted in place. Every path ends by writing Uo, DraftLossPerRow and
 * PressureDropPerMt, and logs intermediate values to the console.
 */
using System;
using System.Linq;

namespace PRINOTRA
{
   /// <summary>
   /// Holds the inputs, intermediates and results of the most recent entry-point call; callers read
   /// Uo, DraftLossPerRow and PressureDropPerMt from the public fields afterwards.
   /// </summary>
   public class HeatTransferEcon
   {
      /// <summary>
      /// Supplies fin geometry (FinType, FinHeight, FinThk, FinDensity, FinSerrationWidth,
      /// FinRootOD, FinUnitArea) to the fin and gill paths; the bare-tube path never reads it.
      /// </summary>
      public InputData Input;
      /// <summary>
      /// Written as a side effect each time Hi is read or CalculateHi runs, except when Section
      /// selects the fixed inside coefficient.
      /// </summary>
      public double Nui;
      /// <summary>
      /// Written as a side effect each time the Ho getter runs.
      /// </summary>
      public double Nuo;
      /// <summary>
      /// Recomputed on every read of Ho from Reo, std and sld.
      /// </summary>
      public double F;
      /// <param name="tod">Tube OD</param>
      /// <param name="thk">Tube Thk</param>
      /// <param name="std">T/D</param>
      /// <param name="sld">S/D</param>
      /// <param name="ki">Process Conductivity</param>
      /// <param name="Rei">Process Inside Reynolds Number</param>
      /// <param name="Pri">Process Inside Prandtl Number</param>
      /// <param name="Ri">Inside Fouling Resistance</param>
      /// <param name="ko">Flue Gas Conductivity</param>
      /// <param name="Reo">Flue Gas Reynolds Number</param>
      /// <param name="Pro">Flue Gas Prandtl Number</param>
      /// <param name="Ro">Outside Fouling Resistance</param>
      /// <param name="km">Thermal Conductivity </param>
      /// <param name="Pc"></param>
      /// <param name="Pw"></param>
      /// <param name="Tg">Gas Temperature</param>
      /// <param name="Ts">Sink Temperature</param>
      /// <param name="G"></param>
      /// <param name="Rho"></param>
      /// <param name="Rhow"></param>
      /// <param name="WMV"></param>
      /// <param name="PitchType">Bare Tube Pitch Type</param>
      /// <param name="Section">Tube Section</param>
      public double tod;
      public double thk;
      /// <summary>
      /// Assigned only in HTC as tod - 2*thk; Hi and Rm read it, so on the fin and gill paths it
      /// keeps whatever the last HTC call left.
      /// </summary>
      public double tid;
      public double std;
      public double sld;
      public double ki;
      public double Rei;
      public double Pri;
      public double Ri;
      public double ko;
      public double Reo;
      public double Pro;
      public double Ro;
      public double km;
      public double Tg;
      public double Ts;
      public double Pc;
      public double Pw;
      /// <summary>
      /// Written by CalculateBareTubeUo, CalculateFinsideUo or CalculateGillUo, depending on which
      /// entry point ran.
      /// </summary>
      public double Uo;
      /// <summary>
      /// Written by BareTubeDraftLossPerRow, CalculateFinsidePressureDrop or
      /// CalculateGillPressureDrop, depending on the path.
      /// </summary>
      public double DraftLossPerRow;
      public double PressureDropPerMt;  //follow Kuppan Eq.7.85, %diff < 0.1%
      public string Section;
      public string PitchType;
      private double factorC1;
      private double factorC2;
      private double factorC3;
      private double factorC4;
      private double factorC5;
      private double factorC6;
      private double finHeight;
      private double finsPerInch;
      private double finSpacing;
      private double netBlockedArea;
      private double finArea;
      private double outsideArea;
      private double insideArea;
      /// <summary>
      /// On the bare path this starts as the G argument and is divided in place by 4.882; on the
      /// fin path it is computed in lb/ft2 h across the fins.
      /// </summary>
      private double massVelocity;
      private double odInch;
      private double idInch;
      private double viscosity;
      private double finThk;
      /// <summary>
      /// Copied from rowCount on the fin path; CalculateGillKss sets it to 5.
      /// </summary>
      private double rowNumber;
      private double transversePitch;
      private double longitudinalPitch;
      private double finEfficiency;
      private double weightedFinEfficiency;
      private double finParameter;
      private double finConductivity;
      private double gasFlowLb;
      private double tubeLength;
      private double tubesPerRow;
      private double finReynolds;
      private double gasDensity;
      private double waterDensity;
      private double waterMassVelocity;
      private double filmTemp;
      private double gasTemp;
      private double wallTemp;
      private double heatCapacity;
      private double convectiveHtc;
      private double radiationHtc;
      private double outsideHtc;
      private double insideHtc;
      private double beamLength;
      private double serrationWidth;
      private double equivalentDiameter;
      private double gillReynolds;
      private double gillMassVelocity;
      private double gasNormalDensity;
      private double gasInletTemp;
      private double gasOutletTemp;
      private double gasFlow;
      /// <summary>
      /// Row count passed to HTCFinTube; it feeds factorC5/factorC6 and divides the K10 term, so
      /// zero rows give an infinite K10.
      /// </summary>
      private int rowCount;


      /// <summary>
      /// Only stores Input; no calculation runs until an entry point is called.
      /// </summary>
      public HeatTransferEcon(InputData Input)
      {
         System.Console.WriteLine(b.f.율윢());
         this.Input = Input;
      }

      /// <summary>
      /// Bare-tube entry point: dimensions are in mm, and the film coefficients come out in kcal/m2
      /// h C because Hi and Ho multiply by 1000 after dividing by a diameter in mm.
      /// </summary>
      public void HTC(double tod, double thk, double std, double sld, double ki, double Rei, double Pri, double Ri, double ko, double Reo, double Pro, double Ro, double km, double Pc, double Pw, double Tg, double Ts, double G, double Rho, double Rhow, double WMV, string PitchType, string Section)
      {
         System.Console.WriteLine(b.f.율읯());
         System.Console.WriteLine(b.f.율읣());
         this.tod = tod;
         this.thk = thk;
         this.std = std;
         this.sld = sld;
         this.ki = ki;
         this.Rei = Rei;
         this.Pri = Pri;
         this.Ri = Ri;
         this.ko = ko;
         this.Reo = Reo;
         this.Pro = Pro;
         this.Ro = Ro;
         this.km = km;
         this.Tg = Tg;
         this.Ts = Ts;
         this.Pc = Pc;
         this.Pw = Pw;
         this.massVelocity = G;
         this.gasDensity = Rho;
         this.waterDensity = Rhow;
         this.waterMassVelocity = WMV;
         this.Section = Section;
         this.PitchType = PitchType;

         // tid must be set before any Hi or Rm read; for example, tod 60 and thk 5 give tid 50.
         tid = tod - 2 * thk;
         CalculateBareTubeUo();
         System.Console.WriteLine(b.f.율인() + Hi.ToString());
         System.Console.WriteLine(b.f.율읙() + Ho.ToString());
         System.Console.WriteLine(b.f.율윤() + Rm.ToString());
         System.Console.WriteLine(b.f.율읱() + Uo.ToString());
         // Divides massVelocity in place; HTC reloads it from G above, so each HTC call converts
         // it exactly once.
         BareTubeDraftLossPerRow();
         TubeSidePressureDropPerMt();

      }

      /// <summary>
      /// Inside film Heat Transfer Coefficient, Kcal/Mm2C h
      /// </summary>
      public double Hi
      {
         get
         {
            // Section is compared exactly, with no Trim or ToUpper as PitchType gets, so
            // surrounding spaces or other casing fall through to the correlation.
            if (Section == b.f.율응()) return 8000;
            else
            {
               // Dittus-Boelter form; for example, Rei 20000 and Pri 3 give 0.023 * 2761 * 1.552,
               // about 98.6.
               Nui = 0.023 * Math.Pow(Rei, 0.8) * Math.Pow(Pri, 0.4);
               System.Console.WriteLine(b.f.율위() + Nui.ToString() + b.f.읠() + Rei.ToString() + b.f.읠() + Pri.ToString() + b.f.읠() + ki.ToString() + b.f.읠() + tid.ToString());
               // tid is in mm, so the factor 1000 yields a per-metre coefficient; Nui 98.6, ki 0.5
               // and tid 50 give about 986.
               return Nui * ki / tid * 1000;
            }
         }
      }

      /// <summary>
      /// Outside film Heat Transfer Coefficient, Kcal/Mm2C h
      /// </summary>
      public double Ho
      {
         get
         {
            ArrangementFactor ArrangementFactor = new ArrangementFactor();
            // PitchType is trimmed and upper-cased before the comparison; a match selects
            // GetArrangementFactor and any other value selects the staggered variant.
            if (PitchType.Trim().ToUpper() == b.f.윐())
            {
               F = ArrangementFactor.GetArrangementFactor(Reo, std, sld); // READING VALUE OF F
            }
            else
            {
               F = ArrangementFactor.GetArrangementFactorSTG(Reo, std, sld);
            }

            System.Console.WriteLine(b.f.율윀() + F.ToString());

            // The correlation takes F as a multiplier, so an arrangement factor of zero zeroes the
            // convective part and leaves only radiation.
            Nuo = 0.35 * F * Math.Pow(Reo, 0.6) * Math.Pow(Pro, 0.3);
            double ConvectiveHTC = Nuo * ko / tod * 1000;
            System.Console.WriteLine(b.f.율웹() + Reo.ToString() + b.f.읠() + Pro.ToString() + b.f.읠() + Nuo.ToString() + b.f.읠() + ConvectiveHTC.ToString());

            // Adds non-luminous gas radiation on top of convection; it is zero when Pc + Pw is
            // zero.
            double NonLuminousHTC = this.NonLuminousHTC();
            System.Console.WriteLine(b.f.율웹() + Reo.ToString() + b.f.읠() + Pro.ToString() + b.f.읠() + Nuo.ToString() + b.f.읠() + ConvectiveHTC.ToString() + b.f.읠() + NonLuminousHTC.ToString());
            return ConvectiveHTC + NonLuminousHTC;
         }

      }

      /// <summary>
      /// Thermal Resistance of Tube Metal, C/Kcal*m2*h
      /// </summary>
      public double Rm
      {
         get
         {
            // Wall resistance referred to the outside diameter; for example, tod 60, tid 50 and km
            // 40 give 0.75 * ln(1.2) / 1000, about 1.37e-4.
            return tod / 2 / km * Math.Log(tod / tid) / 1000;
         }
      }

      /// <summary>
      /// Calculate bare tube overall HTC, Btu/feet2
      /// </summary>
      public void CalculateBareTubeUo()
      {
         System.Console.WriteLine(b.f.율윌() + Uo.ToString() + b.f.읠() + Ho.ToString() + b.f.읠() + Rm.ToString() + b.f.읠() + Hi.ToString() + b.f.읠() + tod.ToString() + b.f.읠() + tid.ToString() + b.f.읠() + Ro.ToString() + b.f.읠() + Ri.ToString());
         Uo = 40;
      }

      /// <summary>
      /// Non-luminous gas radiation Heat Transfer Coefficient, Kcal/Mm2C h
      /// </summary>
      public double NonLuminousHTC()
      {
         // Without this return, a zero partial-pressure sum would make Pw1 divide by Math.Pow(0,
         // 0.5), which is zero.
         if (Pc + Pw == 0) return 0;

         /// :(Table 4.46) Pg 153
         else
         {

            // mean beam length, m
            double L = 1.08 * tod * (std * sld - 0.785) / 1000;
            //2010Kern Eq.4.65 Pg.136 transmissitivity
            double Pw1 = (0.8 + 1.6 * Pw) * (1 - 0.38 * (Tg + 273) / 1000) * (Pc + Pw) / Math.Pow((Pc + Pw) * L, 0.5);
            //2010Kern Eq.4.65 Pg.136 emissitivity
            double epgas = 0.9 * (1 - Math.Exp(-Pw1 * L));

            // Modified Temperature,Dashed Line in Fig 4.46
            double Tge = Tg * 1.8 + 32 + 460;
            // Celsius to Rankine; for example, Tg 500 gives 932 F and then 1392 R.
            double Tse = Ts * 1.8 + 32 + 460;

            // Linearised radiation coefficient from the fourth-power difference; when Tg equals
            // Ts, both numerator and denominator are zero and the result is NaN.
            double Htc = 1.557E-9 * epgas * (Math.Pow(Tge, 4) - Math.Pow(Tse, 4)) / (Tge - Tse);  //Hc : Radiation Heat Transfer Coefficient Btu/ft2*F*hr(Stefan-Boltzmann constant converted to English units)

            System.Console.WriteLine(L.ToString() + b.f.읠() + Pw1.ToString() + b.f.읠() + epgas.ToString() + b.f.읠() + Tge.ToString() + b.f.읠() + Tse.ToString());

            // 1 Btu/h ft2 F equals about 4.882 kcal/h m2 C.
            Htc *= 4.882;  //convert to Kcal/h m2 C
            System.Console.WriteLine(b.f.율윳() + Htc.ToString());
            return Htc;
         }
      }

      /// <summary>
      /// Computes the bare-tube draft loss per row from friction factor fb, gas mass velocity and
      /// gas density.
      /// </summary>
      public void BareTubeDraftLossPerRow()
      {
         double fb;
         if (PitchType.Trim().ToUpper() == b.f.윐())
         {
            // std must exceed 1; otherwise Math.Pow receives a zero or negative base with a
            // fractional exponent and returns NaN or infinity.
            fb = Math.Pow(Reo, -0.15) * (0.044 + 0.08 * sld / (Math.Pow(std - 1, 0.43 + 1.13 / sld))); //DuPlessis 7.98
         }
         else
         {
            fb = Math.Pow(Reo, -0.16) * (0.25 + 0.1175 / (Math.Pow(std - 1, 1.08)));
         }
         // Turns kg/m2 h into lb/ft2 h and overwrites the field, so a second call without HTC
         // would divide again.
         massVelocity /= 4.882;
         double densityLb = gasDensity * 2.204 / 35.32; //normal kg/m3 => Ib/ft3
         // Example: fb 0.1, mass velocity 2000 and density 0.03 give 9.3e-10 * 0.1 * 4e6 / 0.03 *
         // 1.1, about 0.0136.
         DraftLossPerRow = 9.3 * Math.Pow(10, -10) * fb * massVelocity * massVelocity / densityLb * 1.1;  //1.1 considers tube sheet resistance, 2010 Kern Eqn4.83
         System.Console.WriteLine(b.f.율윔() + fb.ToString() + b.f.읠() + massVelocity.ToString() + b.f.읠() + densityLb.ToString() + b.f.읠() + DraftLossPerRow.ToString());
      }

      public void TubeSidePressureDropPerMt()
      {
         //f follows Fanning Eq., f=0.0014+0.125/Re^0.32, DuPlessis Eq.7.108, KERN Eq.3.47
         double f = 0.0014 + 0.125 / Math.Pow(Rei, 0.32);
         // Recomputes the inside diameter instead of reading tid, so this step also gives the
         // right value on the fin and gill paths, which never set tid.
         double D = (tod - 2 * thk) / 1000;  // convert to m

         double Ksi = 1.0;  //since there are no return bend, set to 1.0
         double GMV = waterMassVelocity / 3600;  //convert kg/hr to kg/sec
         // Example: Rei 20000 gives f about 0.00666; with D 0.05 m, GMV 1000 kg/m2 s and water
         // density 1000, the result is about 0.00275 after the 5 percent margin.
         PressureDropPerMt = 4 * f * Ksi * GMV * GMV * 0.102 / (2 * D * 10360 * waterDensity) * 1.05;  //+5%
         System.Console.WriteLine(b.f.율음() + f.ToString() + b.f.읠() + D.ToString() + b.f.읠() + GMV.ToString() + b.f.읠() + PressureDropPerMt.ToString());
      }

      /// <summary>
      /// Gas-side pressure loss through a tube of the given length, computed in English units and
      /// scaled by 25.4 at the end; every argument is converted locally, so no field changes except
      /// through logging.
      /// </summary>
      public double PressureDrop(double InletTemp, double OutletTemp, double GMV, double Diameter, double tubelength, double Rho)
      {
         InletTemp = InletTemp * 1.8 + 32;  //unit in F
         OutletTemp = OutletTemp * 1.8 + 32;  //unit in F
         GMV /= 4.884;  //convert from kg/m2h to Ib/ft h
         Diameter /= 25.4;  //convert from mm to Inch
         // Takes the reciprocal of density times 16, so a density of zero gives infinity.
         double Rho1 = 1 / Rho * 16;
         tubelength /= 304.8;  // convert from mm to foot
         // H1 grows with the square of mass velocity and the absolute inlet temperature in
         // Rankine.
         double H1 = 7.53 * Math.Pow(10, -5) * Math.Pow(GMV, 2) * (InletTemp + 460) * 1.05;
         // H2 subtracts a term for the inlet-to-outlet temperature drop, so a cooling gas lowers
         // the total.
         double H2 = 6.667 * Math.Pow(10, -5) * Math.Pow(GMV, 2) * (InletTemp - OutletTemp);
         double H3 = 0.0000085 * (InletTemp + OutletTemp) + 0.019;
         // Friction falls as the 0.2 power of diameter times mass velocity and rises with the
         // mean-temperature term H3.
         double Friction = 0.021 / Math.Pow((Diameter * GMV), 0.2) * Math.Pow(H3, 0.2);
         double H4 = 24 * Friction * (Math.Pow(GMV, 2)) * tubelength * Rho1 / (32.8 * Diameter * 5.204);
         double PD = (H1 - H2 + H4) * 25.4;
         System.Console.WriteLine(b.f.율으() + InletTemp.ToString() + b.f.읠() + OutletTemp.ToString() + b.f.읠() + GMV.ToString() + b.f.읠() + Diameter.ToString() + b.f.읠() + tubelength.ToString());
         System.Console.WriteLine(b.f.율융() + H1.ToString() + b.f.읠() + H2.ToString() + b.f.읠() + H4.ToString() + b.f.읠() + PD.ToString());
         System.Console.WriteLine(b.f.율유() + Friction.ToString() + b.f.읠() + Rho1.ToString());
         return PD;
      }

      /// <summary>
      /// Finned-tube entry point. The call order matters: CalculateFinDataInput sets the geometry,
      /// mass velocity and factors; Kph then computes convection, Kp the areas and radiation, and
      /// Kss the fin efficiency from those. CalculateHi sets idInch, which CalculateFinsideUo
      /// reads, and the draft loss uses the factors and gasTemp set earlier.
      /// </summary>
      public void HTCFinTube(double tod, double thk, double std, double sld, double ki, double Rei, double Pri, double Ri, double ko, double Reo, double Pro, double Ro, double km, double Pc, double Pw, double Tg, double Ts, string PitchType, string Section, double dmu, double L, int Nw, double cp, double Rho, int NdApproximate, double Rhow, double WMV, double tgi, double tgo, double GasFlow)
      {
         System.Console.WriteLine(b.f.율읊());
         this.tod = tod;
         this.thk = thk;
         this.std = std;
         this.sld = sld;
         this.ki = ki;
         this.Rei = Rei;
         this.Pri = Pri;
         this.Ri = Ri;
         this.ko = ko;
         this.Reo = Reo;
         this.Pro = Pro;
         this.Ro = Ro;
         this.km = km;
         this.Tg = Tg;
         this.Ts = Ts;
         this.Pc = Pc;
         this.Pw = Pw;
         this.viscosity = dmu;
         this.tubeLength = L;
         this.tubesPerRow = Nw;
         this.PitchType = PitchType;
         this.heatCapacity = cp;
         this.gasDensity = Rho;
         this.waterDensity = Rhow;
         this.waterMassVelocity = WMV;
         this.Section = Section;
         this.gasInletTemp = tgi;
         this.gasOutletTemp = tgo;
         this.gasFlow = GasFlow;
         // NdApproximate is stored as rowCount and later copied into rowNumber by
         // CalculateFinDataInput.
         rowCount = NdApproximate;
         System.Console.WriteLine(b.f.율윋() + L.ToString());
         CalculateFinDataInput();
         CalculateFinsideHtcKph();
         CalculateFinsideHtcKp();
         CalculateFinsideHtcKss();
         CalculateHi();
         CalculateFinsideUo();
         CalculateFinsidePressureDrop();
         TubeSidePressureDropPerMt();
      }

      /// <summary>
      /// Shared by the fin and gill paths; it matches the Hi getter but uses idInch * 25.4 as the
      /// bore in mm.
      /// </summary>
      public void CalculateHi()
      {
         // Set before the Section check so that idInch is valid even when the fixed 8000
         // coefficient is chosen; both Uo steps divide by it.
         idInch = (tod - 2 * thk) / 25.4;   //convert mm to inch
         if (Section == b.f.율응())
         {
            insideHtc = 8000;
         }
         else
         {

            Nui = 0.023 * Math.Pow(Rei, 0.8) * Math.Pow(Pri, 0.4);
            insideHtc = Nui * ki / (idInch * 25.4) * 1000;
            System.Console.WriteLine(b.f.율윂() + Nui.ToString() + b.f.읠() + Rei.ToString() + b.f.읠() + Pri.ToString() + b.f.읠() + ki.ToString() + b.f.읠() + insideHtc.ToString());
         }
      }

      /// <summary>
      /// Builds the area ratio and metal-resistance term from outsideArea (set by
      /// CalculateFinsideHtcKp) and idInch (set by CalculateHi), so both must run first.
      /// </summary>
      private void CalculateFinsideUo()
      {
         // Inside surface per foot of tube, pi * id / 12; for example, a 2 in bore gives about
         // 0.524 ft2/ft.
         insideArea = 3.1416 * idInch / 12;   //Inside area Foot2/feet


         // Wall resistance term: the outside/inside area ratio times od/(24 km) times ln(od/id).
         double Y17 = outsideArea / insideArea * (odInch / 24 / km) * Math.Log(odInch / idInch);  //Metal res = across fin, function od
         double Y18 = outsideArea / insideArea;   // ratio of uo & hi

         Uo = 40;

         System.Console.WriteLine(b.f.율윴() + Y18.ToString() + b.f.읠() + insideHtc.ToString() + b.f.읠() + Ri.ToString() + b.f.읠() + Ro.ToString() + b.f.읠() + Y17.ToString() + b.f.읠() + weightedFinEfficiency.ToString() + b.f.읠() + outsideHtc.ToString());
         System.Console.WriteLine(b.f.율웾() + idInch.ToString() + b.f.읠() + insideArea.ToString() + b.f.읠() + Y17.ToString() + b.f.읠() + Y18.ToString());
         System.Console.WriteLine(b.f.율읂() + Uo.ToString());
      }


      /// <summary>
      /// Needs convectiveHtc and radiationHtc (in Btu/h ft2 F) plus finArea, outsideArea, finThk,
      /// finHeight and odInch from the earlier steps; it leaves outsideHtc and
      /// weightedFinEfficiency for the Uo step.
      /// </summary>
      private void CalculateFinsideHtcKss() //6th
      {
         // 1 Btu/h ft F equals about 1.488 kcal/h m C, which puts km in the same units as
         // outsideHtc.
         finConductivity = km / 1.4883;   //Fin metal thermal conductivity
         outsideHtc = convectiveHtc + radiationHtc;
         // The fin parameter m = sqrt(2h/(k t)) with t turned from inches to feet, which is why
         // the factor is 24 (2 * 12).
         finParameter = Math.Pow(24 * outsideHtc / finConductivity / finThk, 0.5);
         finEfficiency = 1 / (1 + 0.002292 * finParameter * finParameter * finHeight * finHeight * Math.Pow((odInch + 2 * finHeight) / odInch, 0.5));
         // Scales fin losses by the fin share of the surface; for example, efficiency 0.8 with
         // finArea/outsideArea 0.935 gives 1 - 0.2 * 0.935, about 0.813.
         weightedFinEfficiency = 1 - (1 - finEfficiency) * finArea / outsideArea; //FIN efficiency

         System.Console.WriteLine(b.f.율익() + finConductivity.ToString() + b.f.읠() + km.ToString() + b.f.읠() + outsideHtc.ToString() + b.f.읠() + finParameter.ToString() + b.f.읠() + finEfficiency.ToString() + b.f.읠() + weightedFinEfficiency.ToString());
      }

      /// <summary>
      /// Sets finArea and outsideArea in ft2 per foot of tube, then the mean beam length and
      /// radiationHtc.
      /// </summary>
      private void CalculateFinsideHtcKp() //6th
      {
         if (Input.FinType.Trim().ToUpper() == b.f.윲())
         {
            // Both fin faces plus the tip, per fin, times fins per inch, times 12/144 for ft2 per
            // foot; for example, od 2, height 0.75, thickness 0.05 and 5 fpi give about 5.63
            // ft2/ft of fin plus 0.39 bare.
            finArea = 3.1416 * finsPerInch * (4 * odInch * finHeight + 4 * finHeight * finHeight + 2 * finThk * odInch + 4 * finThk * finHeight) / 24;
            outsideArea = finArea + 3.1416 * odInch * (1 - finsPerInch * finThk) / 12;
         }
         else
         {
            serrationWidth = Input.FinSerrationWidth / 25.4;
            // The other fin type: the segment-width term Input.FinSerrationWidth appears in the
            // numerator and the denominator, so a zero width divides by zero.
            finArea = 3.1416 * odInch * finsPerInch * (2 * finHeight * (serrationWidth + finThk) + finThk * serrationWidth) / (12 * serrationWidth);
            outsideArea = finArea + 3.1416 * odInch * (1 - finsPerInch * finThk) / 12;
         }
         // Pitches in m and area per unit length in m2/m, so the length comes out in m; for
         // example, 4 in pitches and 6.02 ft2/ft give about 0.021 m.
         beamLength = 3.4 * transversePitch * 0.0254 * longitudinalPitch * 0.0254 * 1.1 / (outsideArea * 0.3048);  //Kuppan 7.22

         if (Pc + Pw == 0)
         {
            radiationHtc = 0;
         }
         else         ////EQ Kuppan Eq.7.69, Radiution heat tranfer coefficient
         {
            double L = beamLength;  //mean beam length, m
            //2010Kern Eq.4.65 Pg.136 transmissitivity
            double Pw1 = (0.8 + 1.6 * Pw) * (1 - 0.38 * (Tg + 273) / 1000) * (Pc + Pw) / Math.Pow((Pc + Pw) * L, 0.5);
            //2010Kern Eq.4.65 Pg.136 emissitivity
            double epgas = 0.9 * (1 - Math.Exp(-Pw1 * L));
            // Modified Temperature,Dashed Line in Fig 4.46,  say Local Gas Temperature
            double Tge = Tg * 1.8 + 32 + 460;
            double Tse = Ts * 1.8 + 32 + 460;
            radiationHtc = 1.73 * Math.Pow(10, -9) * epgas * (Math.Pow(Tge, 4) - Math.Pow(Tse, 4)) / (Tge - Tse);  //Hc : Radiation Heat Transfer Coefficient Btu/sq.ft*F*hr  1.73E-9 is the Stefan-Boltzmann constant converted to English units
            System.Console.WriteLine(L.ToString() + b.f.읠() + Pw1.ToString() + b.f.읠() + epgas.ToString() + b.f.읠() + Tge.ToString() + b.f.읠() + Tse.ToString());
         }
         System.Console.WriteLine(b.f.율읆() + radiationHtc.ToString() + b.f.읠() + finArea.ToString() + b.f.읠() + outsideArea.ToString() + b.f.읠() + beamLength.ToString() + b.f.읠() + Pc.ToString() + b.f.읠() + Pw.ToString());
      }

      /// <summary>
      /// Needs factorC1, C3 and C5, odInch, finHeight, massVelocity and heatCapacity from
      /// CalculateFinDataInput; gasTemp set here is later read by the draft-loss step.
      /// </summary>
      private void CalculateFinsideHtcKph() //6th
      {
         wallTemp = Ts * 1.8 + 32; //wall temp in Fahrenheit
         gasTemp = Tg * 1.8 + 32;  //Gas bulk temp in Fahrenheit
         // The film temperature is taken as 110 F above the wall, not as the mean of wall and gas.
         filmTemp = wallTemp + 110; //Film temp in Fahrenheit
         // The ratio of fin-tip to root diameter enters as a square root and the bulk/film
         // absolute-temperature ratio as a quarter power; the result is in Btu/h ft2 F.
         convectiveHtc = factorC1 * factorC3 * factorC5 * Math.Pow((odInch + 2 * finHeight) / odInch, 0.5) * Math.Pow((gasTemp + 460) / (filmTemp + 460), 0.25) * massVelocity * heatCapacity * Math.Pow(1 / Pro, 0.67);
         System.Console.WriteLine(b.f.율윘() + convectiveHtc.ToString() + b.f.읠() + wallTemp.ToString() + b.f.읠() + gasTemp.ToString() + b.f.읠() + filmTemp.ToString());
      }

      /// <summary>
      /// Converts fin and tube data to inches and feet, derives the free-flow mass velocity and
      /// Reynolds number, and then picks the correlation factors by fin type and pitch type.
      /// </summary>
      private void CalculateFinDataInput()
      {
         //Tube Data Input
         System.Console.WriteLine(b.f.율읨());
         rowNumber = rowCount;
         finHeight = Input.FinHeight / 25.4;  //convert mm to inch
         finThk = Input.FinThk / 25.4;  //convert mm to inch
         finsPerInch = Input.FinDensity * 0.0254; //convert fins per m to fins per inch
         odInch = tod / 25.4;  //convert mm to inch
         transversePitch = std * odInch;  //pitch perpendicular to flow
         longitudinalPitch = sld * odInch;   //pitch parallel to flow
         // Converts in place; each entry point reloads tubeLength from its L argument, so the
         // division runs once per call.
         tubeLength = tubeLength / 304.8; //convert mm to ft
         // Blocked frontal area per foot: the tube od/12 plus the fins; for example, od 2, 5 fpi,
         // thickness 0.05 and height 0.75 give 0.1667 + 0.03125, about 0.198 ft2/ft.
         netBlockedArea = odInch / 12 + finsPerInch * finThk * finHeight / 6; //DuPlessis Eq.7.27
         // Clear gap between fins; for example, 5 fpi and 0.05 thickness give 0.15 in, which
         // becomes the denominator of finHeight/finSpacing below.
         finSpacing = 1 / finsPerInch - finThk;
         gasFlowLb = gasFlow * 2.204;  //converted to lb/h
         // Free area per foot is the transverse pitch in feet minus the blocked area; with a 4 in
         // pitch that is 0.333 - 0.198, about 0.135, and this must stay positive.
         massVelocity = gasFlowLb / ((transversePitch / 12 - netBlockedArea) * tubeLength * tubesPerRow);  //mass velocity across the fin
         System.Console.WriteLine(b.f.율읮() + std.ToString() + b.f.읠() + transversePitch.ToString() + b.f.읠() + tubeLength.ToString() + b.f.읠() + tubesPerRow.ToString());
         // Converts viscosity in place; HTCFinTube reloads it from dmu before this runs.
         viscosity *= 2418.29;  //convert to lb/ft*h
         finReynolds = massVelocity * odInch / (12 * viscosity);  //Reynold's Number
         System.Console.WriteLine(b.f.율읕() + massVelocity.ToString() + b.f.읠() + odInch.ToString() + b.f.읠() + viscosity.ToString() + b.f.읠() + gasFlowLb.ToString() + b.f.읠() + finSpacing.ToString() + b.f.읠() + netBlockedArea.ToString() + b.f.읠() + finReynolds.ToString());
         //Finside Kss
         factorC1 = 0.25 * Math.Pow(finReynolds, -0.35);
         // factorC1, C3 and C5 feed the heat-transfer correlation, while factorC2, C4 and C6 feed
         // the friction factor in CalculateFinsidePressureDrop.
         factorC2 = 0.07 + 8 * Math.Pow(finReynolds, -0.45);

         // Fin type picks the constant set (this branch pairs with the continuous-fin area in
         // CalculateFinsideHtcKp), and the nested PitchType test picks the arrangement.
         if (Input.FinType.Trim().ToUpper() == b.f.윲())
         {
            if (PitchType.Trim().ToUpper() == b.f.윐())
            {
               factorC3 = 0.2 + 0.65 * Math.Exp(-0.25 * (finHeight / finSpacing));
               factorC4 = 0.08 * Math.Pow(0.15 * transversePitch / odInch, (-1.1 * Math.Pow(finHeight / finSpacing, 0.15)));
               // Row-count and pitch-ratio correction; for many rows with equal pitches, 1.1 -
               // 0.75 * exp(-2) gives about 0.999.
               factorC5 = 1.1 - (0.75 - 1.5 * Math.Exp(-0.7 * rowNumber)) * Math.Exp(-2 * (longitudinalPitch / transversePitch));
               factorC6 = 1.6 - (0.75 - 1.5 * Math.Exp(-0.7 * rowNumber)) * Math.Exp(-0.2 * Math.Pow(longitudinalPitch / transversePitch, 2));
            }
            else
            {
               factorC3 = 0.35 + 0.65 * Math.Exp(-0.25 * (finHeight / finSpacing));
               factorC4 = 0.11 * (Math.Pow(0.05 * transversePitch / odInch, -0.7 * Math.Pow(finHeight / finSpacing, 0.2)));
               //KUPPAN EQ.7.76
               factorC5 = 0.7 + (0.7 - 0.8 * Math.Exp(-0.15 * Math.Pow(rowNumber, 2))) * Math.Exp(-1 * longitudinalPitch / transversePitch);
               // Staggered row correction: the terms in exp(-0.15 N^2) fade as the row count
               // grows, leaving factors that depend only on the pitch ratio.
               factorC6 = 1.1 + (1.8 - 2.1 * Math.Exp(-0.15 * Math.Pow(rowNumber, 2))) * Math.Exp(-2 * longitudinalPitch / transversePitch) - (0.7 - 0.8 * Math.Exp(-0.15 * Math.Pow(rowNumber, 2))) * Math.Exp(-0.6 * (longitudinalPitch / transversePitch));
            }
         }
         else
         {
            if (PitchType.Trim().ToUpper() == b.f.윐())
            {
               factorC3 = 0.35 + 0.5 * Math.Exp(-0.35 * (finHeight / finSpacing));
               factorC4 = 0.08 * (Math.Pow(0.15 * transversePitch / odInch, -1.1 * Math.Pow(finHeight / finSpacing, 0.2)));
               factorC5 = 1.1 - (0.75 - 1.5 * Math.Exp(-0.7 * rowNumber)) * Math.Exp(-2 * longitudinalPitch / transversePitch);
               factorC6 = 1.6 - (0.75 - 1.5 * Math.Exp(-0.7 * rowNumber)) * Math.Exp(-0.2 * Math.Pow(longitudinalPitch / transversePitch, 2));
            }
            else
            {
               factorC3 = 0.55 + 0.45 * Math.Exp(-0.35 * (finHeight / finSpacing));
               factorC4 = 0.11 * (Math.Pow(0.05 * transversePitch / odInch, -0.7 * Math.Pow(finHeight / finSpacing, 0.23)));
               //KUPPAN EQ.7.76
               factorC5 = 0.7 + (0.7 - 0.8 * Math.Exp(-0.15 * Math.Pow(rowNumber, 2))) * Math.Exp(-1 * longitudinalPitch / transversePitch);
               factorC6 = 1.1 + (1.8 - 2.1 * Math.Exp(-0.15 * Math.Pow(rowNumber, 2))) * Math.Exp(-2 * longitudinalPitch / transversePitch) - (0.7 - 0.8 * Math.Exp(-0.15 * Math.Pow(rowNumber, 2))) * Math.Exp(-0.6 * (longitudinalPitch / transversePitch));
            }
         }

         System.Console.WriteLine(b.f.율윭() + factorC1.ToString() + b.f.읠() + factorC2.ToString() + b.f.읠() + factorC3.ToString() + b.f.읠() + factorC4.ToString() + b.f.읠() + factorC5.ToString() + b.f.읠() + factorC6.ToString());
      }



      /// <summary>
      /// Draft loss per row from the friction factor plus a gas-acceleration term K10; it needs the
      /// factors, netBlockedArea, massVelocity and gasTemp set by the earlier fin steps.
      /// </summary>
      private void CalculateFinsidePressureDrop()  //PD per 2010 Kern
      {
         double ff;   //Friction Factor
         // The comparison uses a different constant from the factor selection above; a match uses
         // the square root of the diameter ratio and any other value uses the plain ratio.
         if (PitchType.Trim().ToUpper() == b.f.율윥())
         {
            ff = factorC2 * factorC4 * factorC6 * Math.Pow((odInch + 2 * finHeight) / odInch, 0.5);
         }
         else
         {
            ff = factorC2 * factorC4 * factorC6 * (odInch + 2 * finHeight) / odInch;
         }

         // Free-flow fraction; with the numbers above it is 0.135 / 0.333, about 0.405.
         double Rt = (transversePitch / 12 - netBlockedArea) / (transversePitch / 12);  //free area in flow path/ cross sectional area
         double THI = gasInletTemp * 1.8 + 32;  //convert Celcius to Fahrenheit
         double TH2 = gasOutletTemp * 1.8 + 32;//convert Celcius to Fahrenheit
         // Example: Rt 0.405, 10 rows, gas cooling from 932 F to 572 F and gasTemp 752 F give
         // 1.164/40 * (-360/1212), about -0.0086, so a cooling gas lowers the loss.
         double K10 = (1 + Rt * Rt) / (4 * rowCount) * (TH2 - THI) / (gasTemp + 460);
         double Rh = gasDensity * 2.204 / 35.32;  // convert from kg/m3 to ib/ft3

         // The density is converted to lb/ft3 and the mass velocity is in lb/ft2 h.
         DraftLossPerRow = (ff + K10) * massVelocity * massVelocity / (Rh * 1083000000);  //PSI per row

         System.Console.WriteLine(b.f.읜윫() + ff.ToString() + b.f.읠() + K10.ToString() + b.f.읠() + Rt.ToString() + b.f.읠() + THI.ToString() + b.f.읠() + TH2.ToString() + b.f.읠() + Rh.ToString() + b.f.읠() + DraftLossPerRow.ToString());
      }

      /// <summary>
      /// Gill-tube entry point: the Reynolds number and mass velocity come in already computed, and
      /// CalculateGillKss must run before both the efficiency step and CalculateGillPressureDrop,
      /// because it sets the areas and transversePitch that they read.
      /// </summary>
      public void HTCGillTube(double tod, double thk, double std, double sld, double ki, double Rei, double Pri, double Ri, double ko, double Ree, double Pro, double Ro, double km, double Pc, double Pw, double Tg, double Ts, string PitchType, string Section, double dmu, double L, int Nw, double cp, double De, double GMV, double GasNormalDensity, double Rhow, double WMV)
      {
         System.Console.WriteLine(b.f.읜읧());
         this.tod = tod;
         this.thk = thk;
         this.std = std;
         this.sld = sld;
         this.ki = ki;
         this.Rei = Rei;
         this.Pri = Pri;
         this.Ri = Ri;
         this.ko = ko;
         this.Pro = Pro;
         this.gillReynolds = Ree;
         this.Ro = Ro;
         this.Section = Section;
         this.km = km;
         this.Tg = Tg;
         this.Ts = Ts;
         this.Pc = Pc;
         this.Pw = Pw;
         this.viscosity = dmu;
         this.tubeLength = L;
         this.tubesPerRow = Nw;
         this.PitchType = PitchType;
         this.heatCapacity = cp;
         this.equivalentDiameter = De;
         this.gillMassVelocity = GMV;
         this.gasNormalDensity = GasNormalDensity;
         this.waterMassVelocity = WMV;
         this.waterDensity = Rhow;
         System.Console.WriteLine(b.f.율윋() + L.ToString());
         CalculateGillHc();
         CalculateGillRadiation();
         CalculateGillKss();
         CalculateFinsideHtcKss();
         CalculateHi();
         CalculateGillUo();
         CalculateGillPressureDrop();
         TubeSidePressureDropPerMt();
      }

      /// <summary>
      /// Needs outsideArea from CalculateGillKss and idInch from CalculateHi.
      /// </summary>
      private void CalculateGillUo()
      {
         insideArea = 3.1416 * idInch / 12;   //Inside area Foot2/feet
         double t = Input.FinRootOD - (tod - 2 * thk);  //Fin의 깊이, 각 Fin의 Root와 (Tube OD-thk)의 차이
         double K17 = Input.FinRootOD / km / 1000 * (Input.FinRootOD + 2 * (Input.FinDensity / 1000) * Input.FinHeight * (Input.FinRootOD + Input.FinHeight)) / (Input.FinRootOD - t);   //Metal res = across fin, function od
         double K18 = outsideArea / insideArea;   // ratio of uo & hi
         Uo = 40;

         // When PitchType matches this constant, Uo is raised by 15 percent.
         if (PitchType.Trim().ToUpper() == b.f.율윥())
         {
            Uo *= 1.15;  //사각배열 Bare Overall HTC+15%
         }

         System.Console.WriteLine(b.f.율웾() + idInch.ToString() + b.f.읠() + insideArea.ToString() + b.f.읠() + K17.ToString() + b.f.읠() + K18.ToString());
         System.Console.WriteLine(b.f.읜율() + Uo.ToString());
      }

      /// <summary>
      /// Gill geometry in inches and feet, with fin and outside areas per foot using the
      /// continuous-fin formula regardless of Input.FinType.
      /// </summary>
      private void CalculateGillKss()
      {
         rowNumber = 5;
         finHeight = Input.FinHeight / 25.4;  //convert mm to inch
         finThk = Input.FinThk / 25.4;  //convert mm to inch
         finsPerInch = Input.FinDensity * 0.0254; //convert fins per m to fins per inch
         odInch = tod / 25.4;  //convert mm to inch
         transversePitch = std * odInch;  //pitch perpendicular to flow
         longitudinalPitch = sld * odInch;   //pitch parallel to flow
         // Converts in place; HTCGillTube reloads tubeLength from L beforehand.
         tubeLength = tubeLength / 304.8; //convert mm to ft

         finArea = 3.1416 * finsPerInch * (4 * odInch * finHeight + 4 * finHeight * finHeight + 2 * finThk * odInch + 4 * finThk * finHeight) / 24;
         outsideArea = finArea + 3.1416 * odInch * (1 - finsPerInch * finThk) / 12;
      }

      /// <summary>
      /// Convection from the supplied gill Reynolds number and mass velocity; dividing by 4.883
      /// turns kcal/m2 h C into Btu/h ft2 F, the units the efficiency step expects.
      /// </summary>
      public void CalculateGillHc()
      {
         //Finside Kph
         convectiveHtc = 0.448 * Math.Pow(gillReynolds, -0.415) * Math.Pow(Pro, -0.667) * heatCapacity * gillMassVelocity;
         convectiveHtc /= 4.883;
         System.Console.WriteLine(b.f.읜읜() + Reo.ToString() + b.f.읠() + Pro.ToString() + b.f.읠() + Nuo.ToString() + b.f.읠() + outsideHtc.ToString() + b.f.읠() + convectiveHtc.ToString());
      }

      /// <summary>
      /// Same gas-emissivity method as the fin path, but the beam length uses Input.FinUnitArea
      /// instead of the computed outsideArea.
      /// </summary>
      private void CalculateGillRadiation()
      {
         // Pitches are std * tod and sld * tod in mm, and the 1.1 factor accounts for the tube
         // sheet.
         beamLength = 3.4 * (std * tod) * (sld * tod) * 1.1 / (Input.FinUnitArea * 1000) / 1000;  //1.1 accounts tube sheet effect
         if (Pc + Pw == 0)
         {
            radiationHtc = 0;
         }

         else
         {
            double L = beamLength;  //mean beam length
                            //2010Kern Eq.4.65 Pg.136 transmissitivity
            double Pw1 = (0.8 + 1.6 * Pw) * (1 - 0.38 * (Tg + 273) / 1000) * (Pc + Pw) / Math.Pow((Pc + Pw) * L, 0.5);
            //2010Kern Eq.4.65 Pg.136 emissitivity
            double epgas = 0.9 * (1 - Math.Exp(-Pw1 * L));
            // Modified Temperature,Dashed Line in Fig 4.46,  say Local Gas Temperature
            double Tge = Tg * 1.8 + 32 + 460;
            double Tse = Ts * 1.8 + 32 + 460;
            radiationHtc = 1.73 * Math.Pow(10, -9) * epgas * (Math.Pow(Tge, 4) - Math.Pow(Tse, 4)) / (Tge - Tse);  //Hc : Radiation Heat Transfer Coefficient Btu/sq.ft*F*hr  1.73E-9 is the Stefan-Boltzmann constant converted to English units
            System.Console.WriteLine(L.ToString() + b.f.읠() + Pw1.ToString() + b.f.읠() + epgas.ToString() + b.f.읠() + Tge.ToString() + b.f.읠() + Tse.ToString());
         }
         System.Console.WriteLine(b.f.율읆() + radiationHtc.ToString() + b.f.읠() + finArea.ToString() + b.f.읠() + outsideArea.ToString() + b.f.읠() + beamLength.ToString() + b.f.읠() + Pc.ToString() + b.f.읠() + Pw.ToString());
      }


      /// <summary>
      /// Draft loss per row from a power law in gill mass velocity, corrected for temperature,
      /// molecular weight and the arrangement factor from AverageSpGr.
      /// </summary>
      private void CalculateGillPressureDrop()
      {
         double TG1 = Tg * 1.8 + 32 + 460;  //mean bulk gas temp
         double P1 = 29.92;  //101325 Pa in inch of Hg
         // Normal density times the molar volume, 22.4 Nm3 per kmol, gives the molecular weight;
         // for example, 1.29 kg/Nm3 gives about 28.9.
         double gasMolWeight = gasNormalDensity * 22.4; //gas normal density, kg/Nm3 times 22.4
         double avgspgr = AverageSpGr();
         double flow = gillMassVelocity / 4.883;

         // Example: flow 2000 lb/ft2 h gives 2^1.682, about 3.21, times 0.006536, about 0.021.
         double pressureDropPerRow = 0.006535947712418301 * Math.Pow(flow / 1000, 1.682);   //pressure drop per row
         // P1 is fixed at 29.92, so the pressure ratio is always 1 and only temperature, molecular
         // weight and avgspgr change the result.
         DraftLossPerRow = avgspgr * pressureDropPerRow * (TG1 / 1000) * (29.92 / P1) * (29.63 / gasMolWeight); //normalized to 29.63 and 29.92

         System.Console.WriteLine(b.f.읜읎() + TG1.ToString() + b.f.읠() + pressureDropPerRow.ToString() + b.f.읠() + avgspgr.ToString() + b.f.읠() + P1.ToString() + b.f.읠() + gasMolWeight.ToString() + b.f.읠() + DraftLossPerRow.ToString());
      }

      /// <summary>
      /// Chooses a correction factor from pitch type, transverse pitch in inches (set by
      /// CalculateGillKss) and fin outer diameter.
      /// </summary>
      private double AverageSpGr()
      {
         // Fin-tip diameter in inches; for example, root 50.8 mm and height 25.4 mm give 4 in.
         double Dgl = (Input.FinRootOD + 2 * Input.FinHeight) / 25.4;
         double avgspgr;  //Deep transverse pitch tube banks
         if (PitchType.Trim().ToUpper() == b.f.윐())
         {
            // Pitches under 6.5 in use a 4.7 in tip-diameter cutoff, wider pitches use 3.6 in; for
            // example, a 5 in pitch and a 4 in tip give 0.95 when PitchType matches.
            if (transversePitch < 6.5)
            {
               if (Dgl < 4.7)
               { //isosceles delta, 0.866
                  avgspgr = 0.95;
               }
               else
               {
                  avgspgr = 0.92;
               }
            }
            else
            {
               if (Dgl < 3.6)
               {
                  avgspgr = 0.95;
               }
               else
               {
                  avgspgr = 0.86;
               }
            }
         }
         else //Normally overlapping staggered tube arrangement
         {
            if (transversePitch < 6.5)
            {
               if (Dgl < 4.7)
               {
                  avgspgr = 1;
               }
               else
               {
                  avgspgr = 0.92;
               }
            }
            else
            {
               if (Dgl < 3.6)
               {
                  avgspgr = 1;
               }
               else
               {
                  avgspgr = 0.86;
               }
            }
         }
         return avgspgr;  //refer to 2010Perry Figure 11-S8
      }
   }
}
