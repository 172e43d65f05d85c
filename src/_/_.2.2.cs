/*
 * Builds one message string, jl, by testing values on already computed objects against fixed
 * limits, and prints it once at the end of the constructor. The constructor stores its arguments
 * and runs the checks in a fixed order: furnace first, then tubeBank, then tubeBank.gz only when
 * settings.abl is set, then one or both exchanger checks chosen by the text in settings.옟. Each
 * check adds a fragment from a.b when a value leaves its range, so jl lists fragments in the order
 * the checks run. Within an else-if chain at most one fragment is added. The first furnace test
 * assigns jl rather than appending, so when it fires it replaces the starting text.
 */
using System;

namespace 옭
{
    public class 엺
    {

        private 옽 settings;
        private 옲 furnace;
        private 옡 tubeBank;
        private 왛 extraBank;
        private 엽 firstExchanger;
        private 옟 secondExchanger;
        private 영 design;

        /// <summary>
        /// Starts as the a.b.엩와() text and is public, so callers can read the finished message
        /// after construction; every check runs inside the constructor, and none runs again later.
        /// </summary>
        public string jl = a.b.엩와();

        public 엺(영 design, 옽 settings, 옲 furnace, 옡 tubeBank, 엽 firstExchanger, 옟 secondExchanger)
        {
            this.design = design;
            this.settings = settings;
            this.furnace = furnace;
            this.tubeBank = tubeBank;
            this.firstExchanger = firstExchanger;
            this.secondExchanger = secondExchanger;

            // These two checks always run, and they run first, so their fragments come before any
            // others in jl.
            this.CheckFurnace();
            this.CheckTubeBank();
            // CheckExtraBank reads tubeBank.gz, which 옡 builds only when its own settings have abl
            // set; this call is gated on the abl flag of the settings passed here.
            if (settings.abl)
            {
                this.CheckExtraBank();
            }
            // settings.옟 is upper-cased and trimmed before each comparison, so letter case and
            // surrounding spaces don't matter. a.b.엩옢() selects both exchanger checks, a.b.엩옋()
            // only the first and a.b.예() only the second; any other value runs neither.
            if ((settings.옟.ToUpper().Trim()).Equals(a.b.엩옋()) || (settings.옟.ToUpper().Trim()).Equals(a.b.엩옢()))
            {
                this.CheckFirstExchanger();
            }
            if ((settings.옟.ToUpper().Trim()).Equals(a.b.예()) || (settings.옟.ToUpper().Trim()).Equals(a.b.엩옢()))
            {
                this.CheckSecondExchanger();
            }

            Console.WriteLine(a.b.엩옚() + jl);
        }

        private void CheckFurnace()
        {
            // Assigns instead of appending, so it must stay the first write to jl; any fragment
            // written before it would be lost.
            if (furnace.왚 > 800000.0)
            {
                jl = a.b.엩옅();
            }
            if (furnace.옫() > 1300.0)
            {
                jl = jl + a.b.엩옔();
            }
        }

        private void CheckTubeBank()
        {
            if (tubeBank.엹 > 25000.0)
            {
                jl += a.b.엩옽();
            }

            if (tubeBank.hf > 1000.0)
            {
                jl += a.b.엩왞();
            }
        }

        private void CheckExtraBank()
        {

            if (tubeBank.gz.asq > 25000.0)
            {
                jl += a.b.엩옞();
            }

            // The limit scales with settings.aau: aau = 1000 makes any 엱 above 150 add a fragment.
            if (tubeBank.gz.엱 > 0.15 * settings.aau)
            {
                jl += a.b.엩왈();
            }
        }

        private void CheckFirstExchanger()
        {
            // Above 30000 the fragment carries pt's excess over 20500 as a percentage rounded to
            // one decimal, e.g. pt = 41000 gives (41000/20500 − 1)·100 = 100.0. Below 10000 it
            // carries the shortfall the other way, e.g. pt = 8200 gives (20500/8200 − 1)·100 =
            // 150.0. pt = 0 takes the lower branch and yields an infinite double, not an
            // exception.
            if (firstExchanger.pt > 30000.0)
            {
                jl = jl + a.b.엩영() + Math.Round((
                   firstExchanger.pt / 20500.0 - 1.0) * 100.0, 1)
                    + a.b.엩열();
            }
            else if (firstExchanger.pt < 10000.0)
            {
                jl = jl + a.b.엩왥() + Math.Round((
                  20500.0 / firstExchanger.pt - 1.0) * 100.0, 1)
                        + a.b.엩였();
            }

            // Only the first failing test in this chain adds a fragment. The upper bound
            // simplifies to (왞() + 2)·옅(): with 왞() = 10 and 옅() = 89, 옔() must lie between 801
            // and 1068 before the 옽()-based tests are reached.
            if (firstExchanger.옔() > (((double)firstExchanger.왞() - 1.0) * firstExchanger.옅() + 3.0 * firstExchanger.옅()))
            {
                jl += a.b.엩옷();

            }
            else if (firstExchanger.옔() < (firstExchanger.왞() - 1.0) * firstExchanger.옅())
            {
                jl += a.b.엩옘();
            }
            else if (firstExchanger.옽() > firstExchanger.옢() + 3.0 * firstExchanger.옚())
            {
                jl += a.b.엩옺();
            }
            else if (firstExchanger.옽() < firstExchanger.옢())
            {
                jl += a.b.엩왛();
            }
            else if (((firstExchanger.옽() / firstExchanger.옔()) < 0.3))
            {
                jl += a.b.엩옒();
            }
            else if (((firstExchanger.옽() / firstExchanger.옔()) > 8.0))
            {
                // The ratio is cast to int, so its fractional part is dropped: 옽()/옔() = 9.7
                // appears as 9.
                jl = jl + a.b.엩엫() + ((int)(firstExchanger.옽() / firstExchanger.옔()))
                        + a.b.엩옕();
            }

            if (firstExchanger.영() > firstExchanger.왈())
            {
                jl += a.b.엩왇();
            }

            // Values from 10 to 150 inclusive pass; each side of that range has its own fragment.
            if (firstExchanger.qv > 150.0)
            {
                jl += a.b.엩온();
            }
            else if (firstExchanger.qv < 10.0)
            {
                jl += a.b.엩옧();
            }

            if ((firstExchanger.와() >= firstExchanger.옅()) || (firstExchanger.와() >= firstExchanger.옚()))
            {
                jl += a.b.엩엮();
            }
        }

        private void CheckSecondExchanger()
        {
            // Same shape as pt in CheckFirstExchanger, but each side has its own reference value.
            // fs = 44000 gives (44000/22000 − 1)·100 = 100.0, while fs = 4000 gives (16000/4000 −
            // 1)·100 = 300.0.
            if (secondExchanger.fs > 30000.0)
            {
                jl = jl + a.b.엩왕() + Math.Round((secondExchanger.fs
                      / 22000d - 1.0) * 100.0, 1)
                        + a.b.엩열();
            }
            else if (secondExchanger.fs < 5000.0)
            {
                jl = jl + a.b.엩엱() + Math.Round((16000.0
                      / secondExchanger.fs - 1.0) * 100.0, 1)
                        + a.b.엩였();
            }

            // fn is measured against 32000 above and 22000 below: fn = 11000 gives (22000/11000 −
            // 1)·100 = 100.0.
            if (secondExchanger.fn > 40000.0)
            {
                jl = jl + a.b.엩왟() + Math.Round((secondExchanger.fn / 32000.0
                       - 1.0) * 100.0,
                                1)
                        + a.b.엩열();
            }
            else if (secondExchanger.fn < 15000.0)
            {
                jl = jl + a.b.엩엹() + Math.Round((22000.0 / secondExchanger.fn - 1.0)
                      * 100.0, 1)
                        + a.b.엩였();
            }

            // Same chain of limits as the first exchanger, with its own fragments; only the first
            // test that matches appends.
            if (secondExchanger.옔() > (((double)secondExchanger.왞() - 1.0) * secondExchanger.옅() + 3.0
                  * secondExchanger.옅()))
            {
                jl += a.b.엩옰();
            }
            else if (secondExchanger.옔() < (((double)secondExchanger.왞() - 1.0) * secondExchanger.옅()))
            {
                jl += a.b.엩엨();
            }
            else if (secondExchanger.옽() > secondExchanger.옢() + 3.0 * secondExchanger.옚())
            {
                jl += a.b.엩왔();
            }
            else if (secondExchanger.옽() < secondExchanger.옢())
            {
                jl += a.b.엩왆();
            }
            else if (((secondExchanger.옽() / secondExchanger.옔()) < 0.3))
            {
                jl += a.b.엩옼();
            }
            else if (((secondExchanger.옽() / secondExchanger.옔()) > 8.0))
            {
                jl = jl + a.b.엩옶() + ((int)(secondExchanger.옽() / secondExchanger.옔()))
                      + a.b.엩옕();
            }

            // fe and fd have separate 10–150 ranges, so each can add its own fragment.
            if (secondExchanger.fe > 150.0)
            {
                jl += a.b.엩옪();
            }
            else if (secondExchanger.fe < 10.0)
            {
                jl += a.b.엩옜();
            }

            if (secondExchanger.fd > 150.0)
            {
                jl += a.b.엩엲();
            }
            else if (secondExchanger.fd < 10.0)
            {
                jl += a.b.엩왖();
            }

            if ((secondExchanger.와() >= secondExchanger.옅()) || (secondExchanger.와() >= secondExchanger.옚()))
            {
                jl += a.b.엩왢();
            }
        }


    }

}
