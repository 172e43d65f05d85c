/*
 * Turns a caption key into the text shown on a field label for the chosen unit system. LblUnits
 * upper-cases both the unit name and the key, and matches the key against a fixed set of captions.
 * It returns the mapped text, or the key exactly as passed in when no case matches. Each call
 * stands alone with no shared state, so labels can be filled in any order.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Security.Principal;

namespace PRINOTRA
{
	/// <summary>
	/// Summary description for GetUnits.
	/// </summary>
	public class GetUnits
	{
		/// <summary>
		/// Unit picks a branch ("SI", "FPS" or anything else) and Val is the caption key. A null in
		/// either throws at its ToUpper call before any match is tried. For example, LblUnits("si",
		/// "feed water temp: deg") returns "Feed Water Temp.: Deg C", while an unknown key such as
		/// "Flow" comes back as "Flow".
		/// </summary>
		public static string LblUnits(string Unit,string Val)
		{
			// Unit is upper-cased before the test, so "si", "Si" and "SI" all take this branch.
			if(Unit.ToUpper() == "SI")
			{
				// The key is upper-cased and every case label is upper case, so the key's own
				// casing never matters. Val is replaced only when a case matches.
				switch (Val.ToUpper())
				{
					case "WATER CAPACITY: KG":
						Val = "Water Capacity: Kg/H";
						break;
					case "STEAM CAPACITY: KG":
						Val = "Steam Capacity: Kg/H";
						break;
					case "STEAM PRESSURE: KGG/CM":
						Val = "Steam Pressure (g): Kg/Cm2";
						break;
					case "FEED WATER TEMP: DEG":
						Val = "Feed Water Temp.: Deg C";
						break;
					case "MADE UP WATER: %":
						Val = "Made-up Water: %";
						break;
					case "BET: DEG":
						Val = "BET: Deg C";
						break;
					case "FGR:%":
						Val = "FGR: %";
						break;
					case "STEAM TEMP: DEG":
						Val = "Steam Temp. (SH): Deg C";
						break;
					case "WATER PUMP:":
						Val = "Water Pump:";
						break;
					case "STEAM INLET:":
						Val = "Steam Inlet:";
						break;
					// This key names a motor, but the caption returned is the ID fan units
					// caption; "FDFAN MOTOR:" maps the same way to the FD fan.
					case "FAN MOTOR:":
						Val = "Fan (ID) units:";
						break;
					case "FDFAN MOTOR:":
						Val = "Fan (FD) units:";
						break;
					case "BLOWER MOTOR:":
						Val = "Blower Motor:";
						break;
					case "DIESEL PUMP:":
						Val = "Diesel Pump:";
						break;
					case "BLOWDOWN PUMP:":
						Val = "Blowdown Pump:";
						break;
					case "AMBIENT TEMP: DEG":
						Val = "Ambient Temp: Deg C";
						break;
					case "BAR. PRESSURE:":
						Val = "Bar. Pressure:";
						break;
					case "GCV: KCAL/KG":
						Val = "GCV: Kcal/Kg";
						break;
					case "NCV: KCAL/KG":
						Val = "NCV: Kcal/Kg";
						break;
				}
			}
			else if(Unit.ToUpper() == "FPS")
			{
				// The FPS captions match the SI ones case for case, with the units in lb/h, psi,
				// Deg F and Btu/lb.
				switch (Val.ToUpper())
				{
					case "WATER CAPACITY: KG":
						Val = "Water Capacity: Lb/H";
						break;
					case "STEAM CAPACITY: KG":
						Val = "Steam Capacity: Lb/H";
						break;
					case "STEAM PRESSURE: KGG/CM":
						Val = "Steam Pressure (g): Psi";
						break;
					case "FEED WATER TEMP: DEG":
						Val = "Feed Water Temp.: Deg F";
						break;
					case "MADE UP WATER: %":
						Val = "Made-up Water: %";
						break;
					case "BET: DEG":
						Val = "BET: Deg F";
						break;
					case "FGR:%":
						Val = "FGR: %";
						break;
					case "STEAM TEMP: DEG":
						Val = "Steam Temp. (SH): Deg F";
						break;
					case "WATER PUMP:":
						Val = "Water Pump:";
						break;
					case "STEAM INLET:":
						Val = "Steam Inlet:";
						break;
					case "FAN MOTOR:":
						Val = "Fan (ID) units:";
						break;
					case "FDFAN MOTOR:":
						Val = "Fan (FD) units:";
						break;
					case "BLOWER MOTOR:":
						Val = "Blower Motor:";
						break;
					case "DIESEL PUMP:":
						Val = "Diesel Pump:";
						break;
					case "BLOWDOWN PUMP:":
						Val = "Blowdown Pump:";
						break;
					case "AMBIENT TEMP: DEG":
						Val = "Ambient Temp: Deg F";
						break;
					case "BAR. PRESSURE:":
						Val = "Bar. Pressure:";
						break;
					case "GCV: KCAL/KG":
						Val = "GCV: Btu/Lb";
						break;
					case "NCV: KCAL/KG":
						Val = "NCV: Btu/Lb";
						break;
				}
			}
			else
			{
				// Any other unit name, including an empty one, falls here and gets the same
				// mapping as the SI branch.
				switch (Val.ToUpper())
				{
					case "WATER CAPACITY: KG":
						Val = "Water Capacity: Kg/H";
						break;
					case "STEAM CAPACITY: KG":
						Val = "Steam Capacity: Kg/H";
						break;
					case "STEAM PRESSURE: KGG/CM":
						Val = "Steam Pressure (g): Kg/Cm2";
						break;
					case "FEED WATER TEMP: DEG":
						Val = "Feed Water Temp.: Deg C";
						break;
					case "MADE UP WATER: %":
						Val = "Made-up Water: %";
						break;
					case "BET: DEG":
						Val = "BET: Deg C";
						break;
					case "FGR:%":
						Val = "FGR: %";
						break;
					case "STEAM TEMP: DEG":
						Val = "Steam Temp. (SH): Deg C";
						break;
					case "WATER PUMP:":
						Val = "Water Pump:";
						break;
					case "STEAM INLET:":
						Val = "Steam Inlet:";
						break;
					case "FAN MOTOR:":
						Val = "Fan (ID) units:";
						break;
					case "FDFAN MOTOR:":
						Val = "Fan (FD) units:";
						break;
					case "BLOWER MOTOR:":
						Val = "Blower Motor:";
						break;
					case "DIESEL PUMP:":
						Val = "Diesel Pump:";
						break;
					case "BLOWDOWN PUMP:":
						Val = "Blowdown Pump:";
						break;
					case "AMBIENT TEMP: DEG":
						Val = "Ambient Temp: Deg C";
						break;
					case "BAR. PRESSURE:":
						Val = "Bar. Pressure:";
						break;
					case "GCV: KCAL/KG":
						Val = "GCV: Kcal/Kg";
						break;
					case "NCV: KCAL/KG":
						Val = "NCV: Kcal/Kg";
						break;
				}
			}
			// Val is either the mapped caption or the untouched input.
			return Val;
		}
	}
}
