/*
 * Reports whether a string value under a fixed per-user registry key equals "True"; any failure,
 * including a missing value, gives false.
 */
using System;
using Microsoft.Win32;

namespace picker3
{
    public class RegKeyConnecting
    {
		public static bool DirectGetBool(string key)
		{
			try
			{
				RegistryKey reg = Registry.CurrentUser.CreateSubKey(@"Software\ConnectingManger");

				string strData = (string)reg.GetValue(key);
				reg.Close();
				return strData.Equals("True");

			}
			catch 
			{			
				return false;

			}

		}
	}
}
