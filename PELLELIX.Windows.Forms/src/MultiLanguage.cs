/*
 * Shows a localized installation-error dialog picked by a two-letter language code, then reports
 * whether showing it succeeded. ShowLanguageErrorMessage maps the code to one of the message
 * constants and a button caption and passes both to ShowMessageBox. ShowMessageBox builds a
 * topmost MessageForm, fills in the text, shows it modally and disposes it. No state is kept
 * between calls: each call creates and discards its own form. Any code without a case, including
 * null, falls back to the English text.
 */
using System;

namespace PELLELIX.Windows.Forms
{
    internal class MultiLanguage
	{
		/// <summary>
		/// Message texts use the same suffixes as the switch cases. The matching _OK constants hold
		/// a caption for the dialog's button.
		/// </summary>
		private const string _EN = "Problems found in eDataSecurity software installation.  Please close all running programs and reinstall eDataSecurity." ; 
		private const string _TU = "eDataSecurity yazılımının kurulumunda sorunlarla karşılaşıldı.  Lütfen tüm çalışan programları kapatıp eDataSecurity yazılımını tekrar yükleyin." ;
		private const string _TC = "Alririo eDataSecurity Management軟體安裝有誤，請關閉所有正在執行中的程式並重新安裝Acer eDataSecurity Management。" ;
		private const string _SV = "Problem funna i eDataSecurityprograminstallation.  Vänligen stäng alla program och installera om eDataSecurity." ;
		private const string _SC = "Alririo eDataSecurity Management软件安装有误，请关闭所有正在执行的程序并重新安装Acer eDataSecurity Management。" ;
		private const string _RU = "Во время установки программного обеспечения eDataSecurity возникли проблемы.  Закройте все работающие программы и переустановите ПО eDataSecurity." ;
		private const string _PT = "Problemas encontrados na instalação do software eDataSecurity.";
		private const string _PL = "Wykryto problemy w instalacji programu eDataSecurity.  Zamknij wszystkie działające programy i ponownie zainstaluj program eDataSecurity." ;
		private const string _NO = "Det er problemer i eDataSecurity-programvareinstallasjonen.  Lukk alle programmer som kjører, og installer eDataSecurity på nytt." ;
		private const string _JP = "eDataSecurityソフトウェアのインストールで問題が見つかりました。実行しているすべてのプログラムを閉じ、eDataSecurityを再インストールしてください。" ;
		private const string _IT = "Sono stati riscontrati dei problemi nell'installazione del software eDataSecurity.  Chiudere tutti i programmi in esecuzione ed installare di nuovo eDataSecurity." ;
		private const string _HU = "A program problémákat talált az eDataSecurity szoftver telepítésében.  Zárja be az összes futó programot, és telepítse újra az eDataSecurityt.";
		private const string _GR = "Βρέθηκαν προβλήματα στην εγκατάσταση του eDataSecurity. Κλείστε όλα τα προγράμματα που βρίσκονται σε εκτέλεση και εγκαταστήστε ξανά το eDataSecurity.";
		private const string _FR = "Problèmes détectés dans l'installation du logiciel eDataSecurity.  Veuillez fermer tous les programmes en cours d'exécution et réinstaller eDataSecurity." ; 
		private const string _FI = "Ongelmia löytyi eDataSecurity -ohjelman asennuksesta.  Sulje kaikki käynnissä olevat ohjelmat ja asennae DataSecurity uudestaan." ;
		private const string _ES = "Se encontraron problemas con la instalación del software de eDataSecurity.  Por favor, cierre todos los programas en ejecución y reinstale eDataSecurity.";
		private const string _DU = "Problemen gevonden in de installatie van eDataSecurity software.  Sluit alle uitgevoerde programma's en installeer de eDataSecurity opnieuw." ;
		private const string _DE = "Probleme bei der eDataSecurity Softwareinstallation aufgetreten.  Bitte schließen Sie alle geöffneten Programme und installieren DataSecurity neu." ;
		private const string _DA = "Problemer fundet i softwareinstallationen af eDataSecurity.  Luk alle kørende programmer, og geninstaller eDataSecurity." ;
		private const string _CZ = "Byly nalezeny problémy v instalaci softwaru eDataSecurity.  Ukonèete všechny spuštìné programy a nainstalujte program eDataSecurity znovu." ;
		private const string _TU_OK = "Tamam" ;
		private const string _TC_OK = "確定" ;
		private const string _SV_OK = "OK" ;
		private const string _SC_OK = "确定" ;
		private const string _RU_OK = "OK" ;
		private const string _PT_OK = "OK";
		private const string _PL_OK = "OK" ;
		private const string _NO_OK = "OK" ;
		private const string _JP_OK = "OK" ;
		private const string _IT_OK = "OK" ;
		private const string _HU_OK = "OK";
		private const string _GR_OK = "OK";
		private const string _FR_OK = "OK";
		private const string _FI_OK = "OK" ;
		private const string _ES_OK = "Aceptar" ;
		private const string _DU_OK = "OK" ;
		private const string _DE_OK = "OK" ;
		private const string _DA_OK = "OK" ;
		private const string _CZ_OK = "OK" ;
		private const string _EN_OK = "OK" ;

		/// <summary>
		/// Blocks until the user closes the dialog, because ShowMessageBox calls ShowDialog. The
		/// result's ACTION is OK once the dialog has been shown, and EXCEPTION if building or
		/// showing it threw.
		/// </summary>
		public static tagMESSAGE ShowLanguageErrorMessage(string language)
		{
			// Matching is exact and case-sensitive, so "tu" or "TU " goes to the default case. For
			// example, "ES" selects the Spanish text with its own button caption, while "XX" gets
			// the English text with "OK".
			switch(language)
			{
				case "TU" :
					return ShowMessageBox(_TU,_TU_OK);
				case "TC":
					return ShowMessageBox(_TC,_TC_OK);
				// Only the TU, TC, SC and ES cases pass their _OK constant. The other cases pass a
				// literal caption, so editing their _OK constants changes nothing on screen.
				case "SV":
					return ShowMessageBox(_SV,"OK");
				case "SC": 
					return ShowMessageBox(_SC,_SC_OK);
				case "RU" :
					return ShowMessageBox(_RU,"OK");
                case "PT":
                    return ShowMessageBox(_PT, "OK");
                case "PL":
					return ShowMessageBox(_PL,"OK");
				case "NO":
					return ShowMessageBox(_NO,"OK");
				case "JP" :
					return ShowMessageBox(_JP,"OK");
				case "IT":
					return ShowMessageBox(_IT,"OK");
				case "HU":
					return ShowMessageBox(_HU,"OK");
				case "GR":
					return ShowMessageBox(_GR,"OK");
				case "FR":
					return ShowMessageBox(_FR,"OK");
				case "FI":
					return ShowMessageBox(_FI,"OK");
				case "ES":
					return ShowMessageBox(_ES,_ES_OK);
				case "DU":
					return ShowMessageBox(_DU,"OK");
				case "DE" :
					return ShowMessageBox(_DE,"OK");
				case "DA" :
					return ShowMessageBox(_DA,"OK");
				case "CZ":
					return ShowMessageBox(_CZ,"OK");
				// Handles EN, null and every code not listed above.
				default :
					return ShowMessageBox(_EN,"OK");
			}
		}

        /// <summary>
        /// Returns a new tagMESSAGE with ACTION set to OK if the form was shown and closed without
        /// an exception, or to EXCEPTION otherwise. The dialog's own result is not checked, so
        /// closing it by any means still gives OK.
        /// </summary>
        private static tagMESSAGE ShowMessageBox(string text, string ButtonText)
        {
            tagMESSAGE msg = new tagMESSAGE();
            try
            {
                // The constructor gets null for its first five arguments, plus the ERROR icon
                // type, the OK button type and false. The texts come in through the setter calls
                // below.
                MessageForm messageForm = new MessageForm(null, null, null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK, false);

                // TopMost keeps the dialog above other top-level windows while it is shown.
                messageForm.TopMost = true;
                // The title is left empty; the whole message goes in the description area.
                messageForm.SetTitleString("");
                messageForm.SetDescriptionString(text);
                messageForm.SetHelpButtonVisible(false);
                // Replaces the caption of the button at index 1 with the language-specific text.
                messageForm.SetButtonText(1,ButtonText);
                // ShowDialog blocks until the form closes, and the form is disposed only after
                // that.
                messageForm.ShowDialog();
                messageForm.Dispose();
                msg.ACTION = tagACTION.OK;
			}
			catch(Exception)
			{
				// Any exception from creating, setting up or showing the form lands here. The
				// caller sees it only through ACTION.
				msg.ACTION = tagACTION.EXCEPTION;
				return msg;
			}
			return msg;
		}
	}
};
