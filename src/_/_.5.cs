/*
 * Estimates blended properties of an eight-gas mixture (SO2, SO3, O2, N2, CO2, CO, H2O, H2, per
 * the field names) at one temperature. The caller supplies amounts through the eight-argument
 * constructor or a 왘 object, then calls 옭(double) or 엩(double), which clamp the temperature into
 * yo and run 엽. 엽 rebuilds the 0–1000 lookup tables and linearly interpolates conductivity,
 * kinematic viscosity and viscosity per gas at yo. The parameterless methods then combine those
 * interpolated values with per-gas weights, reading either this object's own amount and percentage
 * fields or the fields of gas. Before 엽 runs, every interpolated value is 0.
 */
using System;

namespace 옭
{
	public class 옖
	{
		/// <summary>
		/// Temperature grid shared by every property table: 11 points from 0 to 1000 in steps of
		/// 100. Each per-gas table is read index by index against it, so all tables must keep 11
		/// entries in the same order.
		/// </summary>
		private double[] temperatureTable;

		private double[] so2ConductivityTable;

		private double[] so2KinematicViscosityTable;

		private double[] so2ViscosityTable;

		private double[] so3ConductivityTable;

		private double[] so3KinematicViscosityTable;

		private double[] so3ViscosityTable;

		private double[] o2ConductivityTable;

		private double[] o2KinematicViscosityTable;

		private double[] o2ViscosityTable;

		private double[] n2ConductivityTable;

		private double[] n2KinematicViscosityTable;

		private double[] n2ViscosityTable;

		private double[] co2ConductivityTable;

		private double[] co2KinematicViscosityTable;

		private double[] co2ViscosityTable;

		private double[] coConductivityTable;

		private double[] coKinematicViscosityTable;

		private double[] coViscosityTable;

		private double[] h2oConductivityTable;

		private double[] h2oKinematicViscosityTable;

		private double[] h2oViscosityTable;

		private double[] h2ConductivityTable;

		private double[] h2KinematicViscosityTable;

		private double[] h2ViscosityTable;

		/// <summary>
		/// Interpolated values written by 엽, one per gas and property; they stay 0 until 엽 runs and
		/// are not refreshed when yo is assigned directly.
		/// </summary>
		private double so2Conductivity;

		private double so3Conductivity;

		private double o2Conductivity;

		private double n2Conductivity;

		private double co2Conductivity;

		private double coConductivity;

		private double h2oConductivity;

		private double h2Conductivity;

		private double so2KinematicViscosity;

		private double so3KinematicViscosity;

		private double o2KinematicViscosity;

		private double n2KinematicViscosity;

		private double co2KinematicViscosity;

		private double coKinematicViscosity;

		private double h2oKinematicViscosity;

		private double h2KinematicViscosity;

		private double so2Viscosity;

		private double so3Viscosity;

		private double o2Viscosity;

		private double n2Viscosity;

		private double co2Viscosity;

		private double coViscosity;

		private double h2oViscosity;

		private double h2Viscosity;

		/// <summary>
		/// Working temperature as set by 옭(double) and 엩(double): NaN becomes 800 and anything
		/// above 1000 becomes 999, so it never exceeds 1000; there is no lower bound.
		/// </summary>
		public double yo;

		/// <summary>
		/// Source of amounts for 엾, 왘, 왜, 엿, 옦, 왍 and 엳; only the one-argument constructor assigns
		/// it.
		/// </summary>
		private 왘 gas;

		/// <summary>
		/// 옅, 옔, 옽, 왞, 옞, 왈, 영 and 열 are percentages for CO2, H2O, SO2, N2, O2, SO3, H2 and CO,
		/// computed from the raw amounts by 왅 or 옭(double) so that the eight sum to 100.
		/// </summary>
		public double 옅;

		public double 옔;

		public double 옽;

		public double 왞;

		public double 옞;

		public double 왈;

		public double 영;

		public double 열;

		/// <summary>
		/// 왥, 였, 옷, 옘, 옺, 왛, 옒 and 엫 are the raw amounts of CO2, H2O, SO2, N2, O2, SO3, H2 and CO
		/// as the eight-argument constructor assigns them.
		/// </summary>
		public double 왥;

		public double 였;

		public double 옷;

		public double 옘;

		public double 옺;

		public double 왛;

		public double 옒;

		public double 엫;

		/// <summary>
		/// Leaves every amount at 0, so on this path 옭() and 옩() would compute 0/0, which is NaN;
		/// use the gas-based methods instead.
		/// </summary>
		public 옖(왘 gas)
		{
			this.gas = gas;
		}

		/// <summary>
		/// The argument order puts co before co2. gas stays null here, so any gas-based method
		/// throws NullReferenceException on an object built this way.
		/// </summary>
		public 옖(double so2, double so3, double o2, double n2, double co, double co2, double h2o, double h2)
		{
			옷 = so2;
			왛 = so3;
			옺 = o2;
			옘 = n2;
			엫 = co;
			왥 = co2;
			였 = h2o;
			옒 = h2;
		}

		public void 옭(double temperature)
		{
			Console.WriteLine(a.b.옟열() + temperature.ToString());
			if (double.IsNaN(temperature))
			{
				Console.WriteLine(a.b.옟왥());
				// NaN fails every < and == test in the interpolation loop, so the index would run
				// past the table; 800 is used instead.
				temperature = 800.0;
			}
			else
			{
				Console.WriteLine(a.b.옟였());
			}
			// A value above 1000 would step the interpolation index past the last entry; 999 keeps
			// it inside the 900–1000 segment, while exactly 1000 is kept and matches the last
			// entry.
			if (temperature > 1000.0)
			{
				yo = 999.0;
			}
			else
			{
				yo = temperature;
			}
			// Same percentage step as 왅. Example: 79 N2 and 21 O2 with the rest 0 give 2212 and
			// 672, a total of 2884, so 왞 ≈ 76.7 and 옞 ≈ 23.3.
			옅 = 왥 * 44.0;
			옔 = 였 * 18.0;
			옽 = 옷 * 64.0;
			왞 = 옘 * 28.0;
			옞 = 옺 * 32.0;
			왈 = 왛 * 80.0;
			영 = 옒 * 2.0;
			열 = 엫 * 28.0;
			// If all eight amounts are 0, total is 0 and every percentage becomes NaN.
			double total = 옅 + 옔 + 옽 + 왞 + 옞 + 왈 + 영 + 열;
			옅 = 옅 / total * 100.0;
			옔 = 옔 / total * 100.0;
			옽 = 옽 / total * 100.0;
			왞 = 왞 / total * 100.0;
			옞 = 옞 / total * 100.0;
			왈 = 왈 / total * 100.0;
			영 = 영 / total * 100.0;
			열 = 열 / total * 100.0;
			엽();
		}

		/// <summary>
		/// Sanitizes the temperature and reinterpolates but leaves the percentage fields untouched,
		/// so it suits the gas path or amounts already converted by 왅.
		/// </summary>
		public void 엩(double temperature)
		{
			if (double.IsNaN(temperature))
			{
				Console.WriteLine(a.b.옟왥());
				temperature = 800.0;
			}
			else
			{
				Console.WriteLine(a.b.옟였());
			}
			if (temperature > 1000.0)
			{
				yo = 999.0;
			}
			else
			{
				yo = temperature;
			}
			엽();
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 옭()
		{
			// Weights each conductivity by the raw amount times a fixed per-gas factor and divides
			// by the same weighted sum; only the H2O term carries an extra 0.86 in the numerator,
			// so a pure-H2O mix returns 0.86 times the H2O value.
			return (so2Conductivity * 옷 * 4.0 + so3Conductivity * 왛 * 4.309 + o2Conductivity * 옺 * 3.175 + n2Conductivity * 옘 * 3.0366 + coConductivity * 엫 * 3.0366 + co2Conductivity * 왥 * 3.53 + h2oConductivity * 0.86 * 였 * 2.6207 + h2Conductivity * 옒 * 1.2599) / (옷 * 4.0 + 왛 * 4.309 + 옺 * 3.175 + 옘 * 3.0366 + 엫 * 3.0366 + 왥 * 3.53 + 였 * 2.6207 + 옒 * 1.2599);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 엩()
		{
			// Unlike 옭(), this weights by the percentage fields, so 옭(double) or 왅 must have run;
			// with percentages summing to 100, dividing by 100 gives a weighted mean.
			return (옽 * so2KinematicViscosity + 왈 * so3KinematicViscosity + 옞 * o2KinematicViscosity + 왞 * n2KinematicViscosity + 옅 * co2KinematicViscosity + 열 * coKinematicViscosity + 옔 * h2oKinematicViscosity + 영 * h2KinematicViscosity) / 100.0;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 옩()
		{
			// The H2O term is divided by 9.81 before the whole sum is multiplied by 9.81, so H2O's
			// value enters unscaled while every other gas's value is scaled by 9.81.
			return ((so2Viscosity * 옷 * 8.0 + so3Viscosity * 왛 * 8.944 + o2Viscosity * 옺 * 5.657 + n2Viscosity * 옘 * 5.2915 + coViscosity * 엫 * 5.2915 + co2Viscosity * 왥 * 6.633 + h2oViscosity / 9.81 * 였 * 4.2426 + h2Viscosity * 옒 * 1.4142) * 9.81) / (옷 * 8.0 + 왛 * 8.944 + 옺 * 5.657 + 옘 * 5.2915 + 엫 * 5.2915 + 왥 * 6.633 + 였 * 4.2426 + 옒 * 1.4142);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 옟()
		{
			// Scales 역() by 273/(273+yo): at yo = 0 it is unchanged, at yo = 273 it is halved.
			return (역() * 273.0) / (273.0 + yo);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 역()
		{
			// Amount-weighted sum of per-gas constants divided by 100; it becomes a weighted mean
			// when the amounts sum to 100.
			return (옷 * 2.9268 + 왛 * 3.57 + 옺 * 1.4289 + 옘 * 1.2507 + 엫 * 1.2501 + 왥 * 1.9768 + 였 * 0.804 + 옒 * 0.0898) / 100.0;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 옡()
		{
			// Delegates to 엺, the percentage-based heat formula; 왍 is the gas-based counterpart.
			return 엺();
		}

		public double 엺()
		{
			// Each per-gas term is a polynomial in kelvin divided by a per-gas constant; at yo =
			// 800, kelvin = 1073.16 and the N2 term is (6.5 + 1.07316) / 28.02 ≈ 0.2703.
			double kelvin = yo + 273.16;
			double so2Heat = (7.7 + 0.0053 * kelvin - 8.3E-07 * kelvin * kelvin) / 64.06;
			double so3Heat = (13.7 + 0.00642 * kelvin - 312000.0 / (kelvin * kelvin)) / 80.06;
			double o2Heat = (8.27 + 0.000258 * kelvin - 187700.0 / (kelvin * kelvin)) / 32.0;
			double n2Heat = (6.5 + 0.001 * kelvin) / 28.02;
			double co2Heat = (10.34 + 0.00274 * kelvin - 195500.0 / (kelvin * kelvin)) / 44.0;
			double coHeat = (6.6 + 0.0012 * kelvin) / 28.01;
			double h2oHeat = (8.22 + 0.00015 * kelvin + 1.34E-06 * kelvin * kelvin) / 18.016;
			double h2Heat = (6.62 + 0.00081 * kelvin) / 2.016;
			// Weighted by the percentage fields, so 옭(double) or 왅 must run first.
			return (옽 * so2Heat + 왈 * so3Heat + 옞 * o2Heat + 왞 * n2Heat + 옅 * co2Heat + 열 * coHeat + 옔 * h2oHeat + 영 * h2Heat) / 100.0;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 엾()
		{
			// Same formula as 옭(), with amounts taken from gas: gas.왞, 영, 왈, 옞, 왥, 옔, 옽 and 열 sit
			// in the SO2, SO3, O2, N2, CO, CO2, H2O and H2 slots.
			return (so2Conductivity * gas.왞 * 4.0 + so3Conductivity * gas.영 * 4.309 + o2Conductivity * gas.왈 * 3.175 + n2Conductivity * gas.옞 * 3.0366 + coConductivity * gas.왥 * 3.0366 + co2Conductivity * gas.옔 * 3.53 + h2oConductivity * 0.86 * gas.옽 * 2.6207 + h2Conductivity * gas.열 * 1.2599) / (gas.왞 * 4.0 + gas.영 * 4.309 + gas.왈 * 3.175 + gas.옞 * 3.0366 + gas.왥 * 3.0366 + gas.옔 * 3.53 + gas.옽 * 2.6207 + gas.열 * 1.2599);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 왘()
		{
			// Uses a second set of gas fields, the same one 엳 uses: gas.옴, 옢, 옋, 와, 옖, 옅, 엪 and 옚
			// in the SO2, SO3, O2, N2, CO2, CO, H2O and H2 slots.
			return (gas.옴 * so2KinematicViscosity + gas.옢 * so3KinematicViscosity + gas.옋 * o2KinematicViscosity + gas.와 * n2KinematicViscosity + gas.옖 * co2KinematicViscosity + gas.옅 * coKinematicViscosity + gas.엪 * h2oKinematicViscosity + gas.옚 * h2KinematicViscosity) / 100.0;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 왜()
		{
			// Gas-based twin of 옩(), with the same 9.81 handling of the H2O term.
			return ((so2Viscosity * gas.왞 * 8.0 + so3Viscosity * gas.영 * 8.944 + o2Viscosity * gas.왈 * 5.657 + n2Viscosity * gas.옞 * 5.2915 + coViscosity * gas.왥 * 5.2915 + co2Viscosity * gas.옔 * 6.633 + h2oViscosity / 9.81 * gas.옽 * 4.2426 + h2Viscosity * gas.열 * 1.4142) * 9.81) / (gas.왞 * 8.0 + gas.영 * 8.944 + gas.왈 * 5.657 + gas.옞 * 5.2915 + gas.왥 * 5.2915 + gas.옔 * 6.633 + gas.옽 * 4.2426 + gas.열 * 1.4142);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 엿()
		{
			// Applies the 273/(273+yo) factor of 옟 to the gas-based 옦().
			return (옦() * 273.0) / (273.0 + yo);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 옦()
		{
			return (gas.왞 * 2.9268 + gas.영 * 3.57 + gas.왈 * 1.4289 + gas.옞 * 1.2507 + gas.왥 * 1.2501 + gas.옔 * 1.9768 + gas.옽 * 0.804 + gas.열 * 0.0898) / 100.0;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double 왍()
		{
			// Delegates to 엳, which weights the heat terms by gas fields instead of percentages.
			return 엳();
		}

		public void 왙()
		{
			// Allocates fresh arrays on every call from 엽; the contents are constant, so repeated
			// calls produce the same tables.
			temperatureTable = new double[11]
			{
				0.0, 100.0, 200.0, 300.0, 400.0, 500.0, 600.0, 700.0, 800.0, 900.0,
				1000.0
			};
			so2ConductivityTable = new double[11]
			{
				0.0072, 0.0106, 0.0143, 0.0163, 0.0222, 0.0264, 0.0308, 0.0353, 0.0398, 0.0446,
				0.0495
			};
			so2KinematicViscosityTable = new double[11]
			{
				4.14E-06, 7.51E-06, 1.18E-05, 1.71E-05, 2.33E-05, 3.04E-05, 3.83E-05, 4.68E-05, 5.65E-05, 6.68E-05,
				7.83E-05
			};
			so2ViscosityTable = new double[11]
			{
				1.23E-06, 1.64E-06, 2.04E-06, 2.43E-06, 2.81E-06, 3.19E-06, 3.57E-06, 3.94E-06, 4.3E-06, 4.66E-06,
				5.2E-06
			};
			so3ConductivityTable = new double[11]
			{
				0.0072, 0.0106, 0.0143, 0.0163, 0.0222, 0.0264, 0.0308, 0.0353, 0.0398, 0.0446,
				0.0495
			};
			so3KinematicViscosityTable = new double[11]
			{
				4.14E-06, 7.51E-06, 1.18E-05, 1.71E-05, 2.33E-05, 3.04E-05, 3.83E-05, 4.68E-05, 5.65E-05, 6.68E-05,
				7.83E-05
			};
			so3ViscosityTable = new double[11]
			{
				1.23E-06, 1.64E-06, 2.04E-06, 2.43E-06, 2.81E-06, 3.19E-06, 3.57E-06, 3.94E-06, 4.3E-06, 4.66E-06,
				5.2E-06
			};
			o2ConductivityTable = new double[11]
			{
				0.0212, 0.0288, 0.035, 0.0413, 0.0473, 0.0529, 0.058, 0.0626, 0.0668, 0.0705,
				0.0738
			};
			o2KinematicViscosityTable = new double[11]
			{
				1.36E-05, 2.31E-05, 3.46E-05, 4.78E-05, 6.28E-05, 7.96E-05, 9.78E-05, 0.000117, 0.000138, 0.000161,
				0.000184
			};
			o2ViscosityTable = new double[11]
			{
				1.98E-06, 2.46E-06, 2.91E-06, 3.31E-06, 3.7E-06, 4.08E-06, 4.44E-06, 4.79E-06, 5.12E-06, 5.44E-06,
				5.76E-06
			};
			n2ConductivityTable = new double[11]
			{
				0.0209, 0.0271, 0.0331, 0.0386, 0.0436, 0.048, 0.0519, 0.0552, 0.058, 0.0603,
				0.0622
			};
			n2KinematicViscosityTable = new double[11]
			{
				1.33E-05, 2.25E-05, 3.36E-05, 4.64E-05, 6.09E-05, 7.69E-05, 9.43E-05, 0.000113, 0.000133, 0.000154,
				0.000177
			};
			n2ViscosityTable = new double[11]
			{
				1.7E-06, 2.11E-06, 2.47E-06, 2.82E-06, 3.15E-06, 3.46E-06, 3.76E-06, 4.04E-06, 4.31E-06, 4.59E-06,
				4.84E-06
			};
			co2ConductivityTable = new double[11]
			{
				0.0126, 0.0196, 0.0266, 0.0336, 0.0406, 0.0472, 0.0534, 0.0592, 0.0646, 0.0696,
				0.0742
			};
			co2KinematicViscosityTable = new double[11]
			{
				7.09E-06, 1.26E-05, 1.92E-05, 2.73E-05, 3.67E-05, 4.72E-05, 5.83E-05, 7.14E-05, 8.53E-05, 0.00011,
				0.000116
			};
			co2ViscosityTable = new double[11]
			{
				1.43E-06, 1.86E-06, 2.28E-06, 2.69E-06, 3.08E-06, 3.46E-06, 3.84E-06, 4.19E-06, 4.55E-06, 4.91E-06,
				5.25E-06
			};
			coConductivityTable = new double[11]
			{
				0.02, 0.0259, 0.0314, 0.0366, 0.0417, 0.0465, 0.0513, 0.0559, 0.0603, 0.0649,
				0.0693
			};
			coKinematicViscosityTable = new double[11]
			{
				1.33E-05, 2.26E-05, 3.39E-05, 4.7E-05, 6.18E-05, 7.8E-05, 9.5E-05, 0.000115, 0.000135, 0.000157,
				0.00018
			};
			coViscosityTable = new double[11]
			{
				1.69E-06, 2.11E-06, 2.49E-06, 2.85E-06, 3.18E-06, 3.51E-06, 3.81E-06, 4.12E-06, 4.41E-06, 4.69E-06,
				4.97E-06
			};
			h2oConductivityTable = new double[11]
			{
				0.5623, 0.0248, 0.0334, 0.0435, 0.0547, 0.0669, 0.07989, 0.0936, 0.108, 0.124,
				0.141
			};
			h2oKinematicViscosityTable = new double[11]
			{
				1.79E-06, 2.08E-05, 3.515E-05, 5.35E-05, 7.58E-05, 0.0001019, 0.0001314, 0.0001641, 0.000202, 0.000242,
				0.000285
			};
			h2oViscosityTable = new double[11]
			{
				0.001792, 1.23E-05, 1.62E-05, 2.03E-05, 2.45E-05, 2.86E-05, 3.262E-05, 3.655E-05, 4E-05, 4.4E-05,
				4.8E-05
			};
			h2ConductivityTable = new double[11]
			{
				0.148, 0.189, 0.227, 0.264, 0.299, 0.333, 0.367, 0.398, 0.43, 0.461,
				0.491
			};
			h2KinematicViscosityTable = new double[11]
			{
				9.3E-05, 0.000157, 0.000233, 0.000323, 0.000423, 0.000534, 0.000656, 0.000785, 0.000924, 0.00107,
				0.00123
			};
			h2ViscosityTable = new double[11]
			{
				8.52E-07, 1.05E-06, 1.23E-06, 1.41E-06, 1.57E-06, 1.72E-06, 1.87E-06, 2.01E-06, 2.15E-06, 2.28E-06,
				2.42E-06
			};
		}

		public void 엽()
		{
			// Tables are rebuilt first, so the interpolation never reads unallocated arrays even
			// if 왙 was never called directly.
			왙();
			so2Conductivity = 옭(temperatureTable, so2ConductivityTable, yo);
			so2KinematicViscosity = 옭(temperatureTable, so2KinematicViscosityTable, yo);
			so2Viscosity = 옭(temperatureTable, so2ViscosityTable, yo);
			so3Conductivity = 옭(temperatureTable, so3ConductivityTable, yo);
			so3KinematicViscosity = 옭(temperatureTable, so3KinematicViscosityTable, yo);
			so3Viscosity = 옭(temperatureTable, so3ViscosityTable, yo);
			o2Conductivity = 옭(temperatureTable, o2ConductivityTable, yo);
			o2KinematicViscosity = 옭(temperatureTable, o2KinematicViscosityTable, yo);
			o2Viscosity = 옭(temperatureTable, o2ViscosityTable, yo);
			n2Conductivity = 옭(temperatureTable, n2ConductivityTable, yo);
			n2KinematicViscosity = 옭(temperatureTable, n2KinematicViscosityTable, yo);
			n2Viscosity = 옭(temperatureTable, n2ViscosityTable, yo);
			co2Conductivity = 옭(temperatureTable, co2ConductivityTable, yo);
			co2KinematicViscosity = 옭(temperatureTable, co2KinematicViscosityTable, yo);
			co2Viscosity = 옭(temperatureTable, co2ViscosityTable, yo);
			coConductivity = 옭(temperatureTable, coConductivityTable, yo);
			coKinematicViscosity = 옭(temperatureTable, coKinematicViscosityTable, yo);
			coViscosity = 옭(temperatureTable, coViscosityTable, yo);
			h2oConductivity = 옭(temperatureTable, h2oConductivityTable, yo);
			h2oKinematicViscosity = 옭(temperatureTable, h2oKinematicViscosityTable, yo);
			h2oViscosity = 옭(temperatureTable, h2oViscosityTable, yo);
			h2Conductivity = 옭(temperatureTable, h2ConductivityTable, yo);
			h2KinematicViscosity = 옭(temperatureTable, h2KinematicViscosityTable, yo);
			h2Viscosity = 옭(temperatureTable, h2ViscosityTable, yo);
		}

		public double 엳()
		{
			double kelvin = yo + 273.16;
			double so2Heat = (7.7 + 0.0053 * kelvin - 8.3E-07 * kelvin * kelvin) / 64.06;
			double so3Heat = (13.7 + 0.00642 * kelvin - 312000.0 / (kelvin * kelvin)) / 80.06;
			double o2Heat = (8.27 + 0.000258 * kelvin - 187700.0 / (kelvin * kelvin)) / 32.0;
			double n2Heat = (6.5 + 0.001 * kelvin) / 28.02;
			double co2Heat = (10.34 + 0.00274 * kelvin - 195500.0 / (kelvin * kelvin)) / 44.0;
			double coHeat = (6.6 + 0.0012 * kelvin) / 28.01;
			double h2oHeat = (8.22 + 0.00015 * kelvin + 1.34E-06 * kelvin * kelvin) / 18.016;
			double h2Heat = (6.62 + 0.00081 * kelvin) / 2.016;
			// Same per-gas heat terms as 엺, weighted by the gas fields that 왘 reads.
			return (gas.옴 * so2Heat + gas.옢 * so3Heat + gas.옋 * o2Heat + gas.와 * n2Heat + gas.옖 * co2Heat + gas.옅 * coHeat + gas.엪 * h2oHeat + gas.옚 * h2Heat) / 100.0;
		}

		public void 왅()
		{
			// Converts the eight amounts into percentages without touching yo or the interpolated
			// values; call 엩(double) afterwards if those also need refreshing.
			옅 = 왥 * 44.0;
			옔 = 였 * 18.0;
			옽 = 옷 * 64.0;
			왞 = 옘 * 28.0;
			옞 = 옺 * 32.0;
			왈 = 왛 * 80.0;
			영 = 옒 * 2.0;
			열 = 엫 * 28.0;
			// A total of 0 (all amounts 0) makes every percentage NaN.
			double total = 옅 + 옔 + 옽 + 왞 + 옞 + 왈 + 영 + 열;
			옅 = 옅 / total * 100.0;
			옔 = 옔 / total * 100.0;
			옽 = 옽 / total * 100.0;
			왞 = 왞 / total * 100.0;
			옞 = 옞 / total * 100.0;
			왈 = 왈 / total * 100.0;
			영 = 영 / total * 100.0;
			열 = 열 / total * 100.0;
		}

		/// <summary>
		/// Linear interpolation over the ascending temperatures grid; values must be aligned with
		/// temperatures and at least as long.
		/// </summary>
		public double 옭(double[] temperatures, double[] values, double temperature)
		{
			double result = 0.0;
			// Starting at 1 keeps index - 1 a valid lower point; a temperature below
			// temperatures[1] uses the first segment, which extrapolates for inputs under 0.
			int index = 1;
			while (true)
			{
				// Advances while the temperature is at or above the current grid point; a value
				// above the last point or NaN runs the index past the end and throws
				// IndexOutOfRangeException.
				if (!(temperature < temperatures[index]))
				{
					// An exact grid hit returns the stored value with no arithmetic.
					if (temperature == temperatures[index])
					{
						return values[index];
					}
					index++;
					continue;
				}
				double upperTemperature = temperatures[index];
				double lowerTemperature = temperatures[index - 1];
				double upperValue = values[index];
				double lowerValue = values[index - 1];
				// Example: 250 in the SO2 conductivity table stops at index 3 (300), with lower
				// point 200 → 0.0143 and upper 0.0163, giving 0.0143 + (0.002 / 100) × 50 =
				// 0.0153.
				result = lowerValue + (upperValue - lowerValue) / (upperTemperature - lowerTemperature) * (temperature - lowerTemperature);
				break;
			}
			return result;
		}
	}
}
