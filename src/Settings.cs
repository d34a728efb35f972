using System;

namespace ChemT
{
   /// <summary>
   /// Default filter bounds, kept as the text read from and written to the settings file.
   /// </summary>
   public class Settings
   {
      public String MWMin;
      public String MWMax;
      public String LogPMin;
      public String LogPMax;
      public String HBAMin;
      public String HBAMax;
      public String HBDMin;
      public String HBDMax;
   }
}
