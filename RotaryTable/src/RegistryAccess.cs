using System;
using Microsoft.Win32;

namespace RotaryTable
{
	/// <summary>
	/// Класс, содержащий методы для записи и чтения данных из реестра Windows.
	/// </summary>
	public class RegistryAccess
	{
		private const string SOFTWARE_KEY = "SOFTWARE";

		/// <summary>
		/// Данные компании.
		/// Название компании, для  которой разрабатывается программное обеспечение.
		/// </summary>
		private const string COMPANY_NAME = "www.dordalor.com";

		/// <summary>
		/// Данные приложения.
		/// Название приложения для сохранения параметров.
		/// </summary>
		private const string APPLICATION_NAME = @"SWPro\SWPro";

		#region Статические функции

        /// <summary>
        /// Метод возвращает данные из реестра для выбранного ключа.
        /// Если ключ не найден, возвращает значение параметра "Lang".
        /// Если раздел приложения или параметр "Lang" не существует, то возвращает параметр defaultValue.
        /// </summary>
        /// <param name="key">Название ключа.</param>
        /// <param name="defaultValue">Указывает значение по умолчанию, которое 
        /// возвращается, если раздел приложения не существует.</param>
        /// <returns>Возвращает данные, выбранные из реестра.</returns>
        public static int GetStringRegistryValue(string key, int defaultValue) {
            using var software = Registry.CurrentUser.OpenSubKey(SOFTWARE_KEY, false);
            using var company = software.OpenSubKey(COMPANY_NAME, false);
            if (company != null) {
                using var regkey = company.OpenSubKey(APPLICATION_NAME, true);
                if (regkey != null) {
                    foreach (string name in regkey.GetValueNames()) {
                        if (name == key)
                            return Convert.ToInt32(regkey.GetValue(name));
                    }
                    return Convert.ToInt32(regkey.GetValue("Lang", defaultValue));
                }
            }
            return defaultValue;
        }

		/// <summary>
		/// Метод записывает значение в реестр Windows.
		/// Данный метод используется для сохранения параметров реестра 
		/// во время работы программного обеспечения и в случае изменения 
		/// состояния параметров в программе.
		/// </summary>
		/// <param name="key">Название ключа.</param>
		/// <param name="stringValue">Значение для записи.</param>
		public static void SetStringRegistryValue(string key, string stringValue)
		{
			using RegistryKey software = Registry.CurrentUser.OpenSubKey(SOFTWARE_KEY, true);
			using RegistryKey company = software.CreateSubKey(COMPANY_NAME);
			if (company!= null)
			{
				using RegistryKey regkey = company.CreateSubKey(APPLICATION_NAME);
				if (regkey != null)
				{
					regkey.SetValue(key, stringValue);
				}
			}
		}

		#endregion
	}
}
