using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Tortara.TortaraReference;

namespace MeldaLix.Code
{
	public class Funkcije
	{
		#region string conversions
		public string stringToConvert = "";
		private string ascii = "";
		private string ascii2 = "";

		public Funkcije()
		{
			//Constructor
		}

		/// <summary>
		/// Output is built in stringToConvert, reset at each call, so a second call on the same
		/// instance returns only its own input.
		/// </summary>
		public string asciiUtf8(string string2Encode)
		{
			stringToConvert = "";
			ascii2 = "";
			for (int i = 0; i < string2Encode.Length; i++)
			{
				// find the String's Ascii values and return
				// it's integer equivalent.
				char utf8 = string2Encode[i];
				ascii = "" + (int)utf8;
				ascii2 = ascii2 + (int)utf8;

				// Trap the int values in a switch and append
				// the matching character.
				switch (ascii)
				{
					case "231":
						stringToConvert += "š";
						break;
					case "208":
						stringToConvert += "đ";
						break;
					case "376":
						stringToConvert += "č";
						break;
					case "8224":
						stringToConvert += "ć";
						break;
					case "167":
						stringToConvert += "ž";
						break;
					case "230":
						stringToConvert += "Š";
						break;
					case "209":
						stringToConvert += "Đ";
						break;
					case "172":
						stringToConvert += "Č";
						break;
					case "143":
						stringToConvert += "Ć";
						break;
					case "166":
						stringToConvert += "Ž";
						break;
					default:
						stringToConvert += "" + utf8;
						break;
				}
			}
			return stringToConvert;
		}
		#endregion
		#region proveraVeze

		public bool proveraVeze()
		{			
			bool vratiti = false;
			
			TortaraService ws = new TortaraService();
			try
			{
				// A missing or empty settings file throws here and counts as failure.
				string ipAdresa = getIp();

				int ptnIndex = ipAdresa.IndexOf(":");
				// A port is added only when no colon appears after the first character, e.g. "host"
				// becomes "host:8080".
				ipAdresa = (ptnIndex < 1) ? ipAdresa + ":8080" : ipAdresa;

				ws.Url = "http://" + ipAdresa + "/Tortara/TortaraService?WSDL";
				string odgovor = "";

				odgovor = ws.testConnection(getDeviceID());
				
				// Connection succeeds only when the service returns a non-empty answer. Any
				// exception counts as failure.
				if(odgovor.Length > 0)
				{
					vratiti = true;
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}

			return vratiti;
		}

		#endregion

		#region GetIp

		public string getIp()
		{
			string ipAddress = "";

			TextReader Tr = new StreamReader("\\Backup\\Settings\\ip.txt", true);

			// Only the first line is used. ReadLine returns null for an empty file.
			ipAddress = Tr.ReadLine();

			Tr.Close();

			return ipAddress;
		}

		#endregion

		#region SetIp

		public void setIp(string ip)
		{
			// Passing false overwrites the file instead of appending.
			TextWriter Tw = new StreamWriter("\\Backup\\Settings\\ip.txt", false);
			Tw.WriteLine(ip);
			Tw.Close();
		}

		#endregion

		#region IsNatural
		/// <summary>
		///	 Finds whether a given string is a natural number.
		/// </summary>
		/// <param name="strNumber">A string to test. </param>		
		/// <returns>Destination</returns>
		public bool IsNaturalNumber(string strNumber)
		{
			Regex notNaturalPattern   = new Regex("[^0-9]"); 
			Regex naturalPattern      = new Regex("0*[1-9][0-9]*"); 
   
			// An empty string passes the first test but fails the second. "0" is false and "007"
			// is true.
			return !notNaturalPattern.IsMatch(strNumber) && naturalPattern.IsMatch(strNumber);
		}
		#endregion
   	
		#region IsIntegerNumber
		/// <summary>
		///	 Finds whether a given string is a integer number.
		/// </summary>
		/// <param name="strNumber">A string to test. </param>		
		/// <returns>Destination</returns>
		public bool IsInteger(string strNumber)
		{
			Regex notIntPattern = new Regex("[^0-9-]"); 
			// Allows at most one leading minus, e.g. "-42" is true.
			Regex intPattern    = new Regex("^-[0-9]+$|^[0-9]+$"); 
			return !notIntPattern.IsMatch(strNumber) && intPattern.IsMatch(strNumber);
		} 
		#endregion

		#region IsNumber
		/// <summary>
		///	 Finds whether a given string is a number.
		/// </summary>
		/// <param name="strNumber">A string to test. </param>		
		/// <returns>Destination</returns>
		public bool IsNumber(string strNumber)
		{
			//Check for digits and decimal points first
			Regex notPositivePattern    = new Regex("[^0-9.-]"); 
			Regex twoDotPattern         = new Regex("[0-9]*[.][0-9]*[.][0-9]*"); 
			Regex twoMinusPattern       = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
			String validNumberPattern   = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
			String validNumberPattern1  = "^([-]|[0-9])[0-9]*$";
			Regex numberPattern         = new Regex("(" + validNumberPattern + ")|(" + validNumberPattern1 + ")");
			// Allows at most one dot and one minus. "12.5", "-3" and ".5" are true; "1.2.3" and
			// "5." are false.
			return !notPositivePattern.IsMatch(strNumber)	&& !twoDotPattern.IsMatch(strNumber)	&& !twoMinusPattern.IsMatch(strNumber) && numberPattern.IsMatch(strNumber);
		} 
		#endregion

		#region IsPositiveNumber
		/// <summary>
		///	 Finds whether a given string is a positive number.
		/// </summary>
		/// <param name="strNumber">A string to test. </param>		
		/// <returns>Destination</returns>
		public bool IsPositiveNumber(string strNumber)
		{
			Regex notPositivePattern  = new Regex("[^0-9.]");
			Regex positivePattern     = new Regex("^[.][0-9]+$|[0-9]*[.]*[0-9]+$");
			Regex twoDotPattern       = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
			// Only digits and one dot are allowed, e.g. "2.25" is true and "-1" is false.
			return !notPositivePattern.IsMatch(strNumber) && positivePattern.IsMatch(strNumber) && !twoDotPattern.IsMatch(strNumber);
		} 
		#endregion

		public string getDeviceID()
		{
			Tortara.Code.DeviceID deviceId = new Tortara.Code.DeviceID();
			string did = deviceId.GetDeviceID();
			// Keeps the last 30 characters, e.g. a 40-character ID keeps characters 11 to 40.
			if(did.Length>30)did=did.Substring(did.Length-30,30);
			return did;
		}
	}
}
