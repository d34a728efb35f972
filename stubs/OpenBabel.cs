// Stand-in for Open Babel's .NET binding, with only the members ChemT calls. Each call hands the
// molecule's own text to Debian's obabel program; a molecule obabel cannot read stays empty, so its
// weight and descriptors are 0 and it is written as empty text.
using System;
using System.Diagnostics;
using System.Globalization;

namespace OpenBabel
{
   public class OBMol
   {
      internal String format = "smi";
      internal String text = "";

      public double GetMolWt()
      {
         return Value("MW");
      }

      /// <summary>
      /// Runs obabel on the first molecule of this text and returns what it writes.
      /// </summary>
      internal String Run(String outFormat, String options)
      {
         ProcessStartInfo info = new ProcessStartInfo("obabel", "-i" + format + " -l 1 -o" + outFormat + " " + options);
         info.UseShellExecute = false;
         info.RedirectStandardInput = true;
         info.RedirectStandardOutput = true;
         info.RedirectStandardError = true;
         Process process = Process.Start(info);
         var output = process.StandardOutput.ReadToEndAsync();
         var errors = process.StandardError.ReadToEndAsync();
         process.StandardInput.Write(text);
         process.StandardInput.Close();
         process.WaitForExit();
         errors.Wait();
         return output.Result;
      }

      internal double Value(String descriptor)
      {
         String[] values = Run("txt", "--append " + descriptor).Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
         if (values.Length == 0)
            return 0;
         return Double.Parse(values[values.Length - 1], CultureInfo.InvariantCulture);
      }

      internal static bool Lists(String kind, String name)
      {
         OBMol empty = new OBMol();
         foreach (String line in empty.Run("smi", "-L " + kind).Split('\n'))
            if (line.Split(' ')[0].Equals(name, StringComparison.OrdinalIgnoreCase))
               return true;
         return false;
      }
   }

   public class OBConversion
   {
      private String inFormat;
      private String outFormat;

      public void SetInFormat(String format)
      {
         inFormat = format;
      }

      public void SetOutFormat(String format)
      {
         outFormat = format;
      }

      public void ReadString(OBMol mol, String input)
      {
         mol.format = inFormat;
         mol.text = input;
      }

      public String WriteString(OBMol mol)
      {
         return mol.Run(outFormat, "");
      }
   }

   public class OBOp
   {
      private String name;

      /// <summary>
      /// Returns null for a name that obabel does not list as an op.
      /// </summary>
      public static OBOp FindType(String name)
      {
         if (!OBMol.Lists("ops", name))
            return null;
         OBOp op = new OBOp();
         op.name = name;
         return op;
      }

      public bool Do(OBMol mol)
      {
         mol.text = mol.Run("sdf", "--" + name);
         mol.format = "sdf";
         return mol.text != "";
      }
   }

   public class OBDescriptor
   {
      private String name;

      /// <summary>
      /// Returns null for a name that obabel does not list as a descriptor.
      /// </summary>
      public static OBDescriptor FindType(String name)
      {
         if (!OBMol.Lists("descriptors", name))
            return null;
         OBDescriptor descriptor = new OBDescriptor();
         descriptor.name = name;
         return descriptor;
      }

      public double Predict(OBMol mol)
      {
         return mol.Value(name);
      }
   }
}
