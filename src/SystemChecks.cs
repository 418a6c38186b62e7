/*
 * Static environment checks for a Windows Forms application: mapping a theme name to a skin file
 * name, judging the primary screen's working area, and comparing the running runtime version with
 * a threshold.
 */
using System;
using System.Windows.Forms;

    public sealed class SystemChecks
    {

        //  определяет файл темы windows по её имени
        public static string DetectBrowser(string aTheme )
        {
            string Res = string.Empty;

            // The tests run in a fixed order and the first match wins, so a name that contains two
            // of the words gets the earlier file; no match returns an empty string, and a null
            // aTheme throws NullReferenceException.
            if ((aTheme.IndexOf(ResourceStrings.kzw(824986568)/*Aero*/) > -1) || (aTheme.IndexOf(ResourceStrings.kzw(824986587)/*aero*/) > -1))
                          {
                              Res = ResourceStrings.kzw(824986414)/*\\Aero.ssz*/ ;
                          }
                          else
                          {
                              if (aTheme.IndexOf(ResourceStrings.kzw(824986429)/*Avenue*/) > -1)
                              {
                                  Res = ResourceStrings.kzw(824986416)/*\\Avenue.ssz*/ ;
                              }
                              else
                              {
                                  if (aTheme.IndexOf(ResourceStrings.kzw(824986396)/*Classic*/) > -1)
                                  {
                                      Res = ResourceStrings.kzw(824986479)/*\\Classic.ssz*/ ;
                                  }
                                  else
                                  {
                                      if (aTheme.IndexOf(ResourceStrings.kzw(824986495)/*Office2007*/) > -1)
                                      {
                                          Res = ResourceStrings.kzw(824986482)/*\\Office2007.ssz*/ ;
                                      }
                                  }
                              }
                          }
            return Res; 
        }

        // проверка разрешения
        public static bool IsSmallScreen()
        {
            bool Res = false ;

            System.Drawing.Rectangle rect = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;

            // The working area excludes the taskbar; an area 768 pixels high gives true, one 1040
            // pixels high gives false.
            if (rect.Height <= 770)
            {
                Res = true; 
            }

            return Res; 
        }

        // Проверка версии .net
        public static bool IsRuntimeAtLeast(int aVer)
        {
            bool Res = false; 

            string tempVersion = System.Environment.Version.ToString(); // "2.0.50727.1378"

        // отсечка
            if (tempVersion.Length >= 3)
            {
                // нужная нам часть
                tempVersion = tempVersion.Substring(0, 3).Replace(ResourceStrings.kzw(825005883)/*"."*/, string.Empty);
            
                // проверка числа
                if (TextHelper.hdd(tempVersion) == true)
                {
                    // обработка
                    if (Convert.ToInt32(tempVersion) >= aVer)
                    {
                        Res = true;
                    }
                }

                // The message box appears whenever the version string has at least three
                // characters, whether or not the check passed.
                System.Windows.Forms.MessageBox.Show(ResourceStrings.kzw(825031104)/*"Версия вашего.NET - "*/  + tempVersion + ResourceStrings.kzw(824972756));

            }


            return Res; 
        }

    }
