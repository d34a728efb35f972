// Stand-in for Indigo's .NET binding, with only the members ChemT calls. It calls Debian's
// libindigo.so.0d and libindigo-renderer.so.0d; a call that fails throws Indigo's own message.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace com.ggasoftware.indigo
{
   public class Indigo
   {
      private const String lib = "libindigo.so.0d";
      [DllImport(lib)] static extern ulong indigoAllocSessionId();
      [DllImport(lib)] static extern void indigoSetSessionId(ulong id);
      [DllImport(lib)] static extern IntPtr indigoGetLastError();
      [DllImport(lib)] static extern int indigoLoadMoleculeFromString(String text);
      [DllImport(lib)] static extern int indigoSetOption(String name, String value);
      [DllImport(lib)] static extern int indigoSetOptionXY(String name, int x, int y);
      [DllImport(lib)] internal static extern int indigoLayout(int item);
      [DllImport(lib)] internal static extern int indigoWriteBuffer();
      [DllImport(lib)] internal static extern int indigoToBuffer(int handle, out IntPtr buffer, out int size);
      [DllImport(lib)] internal static extern int indigoFree(int handle);

      private ulong session;

      /// <summary>
      /// libPath is where the binding keeps its own native libraries; these come from the system.
      /// </summary>
      public Indigo(String libPath)
      {
         session = indigoAllocSessionId();
      }

      internal int Check(int result)
      {
         if (result < 0)
            throw new Exception(Marshal.PtrToStringAnsi(indigoGetLastError()));
         return result;
      }

      internal void Use()
      {
         indigoSetSessionId(session);
      }

      public IndigoObject loadMolecule(String text)
      {
         Use();
         return new IndigoObject(this, Check(indigoLoadMoleculeFromString(text)));
      }

      public void setOption(String name, String value)
      {
         Use();
         Check(indigoSetOption(name, value));
      }

      public void setOption(String name, int x, int y)
      {
         Use();
         Check(indigoSetOptionXY(name, x, y));
      }
   }

   public class IndigoObject
   {
      internal Indigo indigo;
      internal int self;

      internal IndigoObject(Indigo indigo, int self)
      {
         this.indigo = indigo;
         this.self = self;
      }

      public void layout()
      {
         indigo.Use();
         indigo.Check(Indigo.indigoLayout(self));
      }
   }

   public class IndigoRenderer
   {
      private const String lib = "libindigo-renderer.so.0d";
      [DllImport(lib)] static extern int indigoRenderReset();
      [DllImport(lib)] static extern int indigoRender(int item, int output);

      private Indigo indigo;

      /// <summary>
      /// Loading the renderer is what makes the render options known to Indigo.
      /// </summary>
      public IndigoRenderer(Indigo indigo)
      {
         this.indigo = indigo;
         indigo.Use();
         indigo.Check(indigoRenderReset());
      }

      public Bitmap renderToBitmap(IndigoObject item)
      {
         indigo.Use();
         int buffer = indigo.Check(Indigo.indigoWriteBuffer());
         indigo.Check(indigoRender(item.self, buffer));
         IntPtr data;
         int size;
         indigo.Check(Indigo.indigoToBuffer(buffer, out data, out size));
         byte[] bytes = new byte[size];
         Marshal.Copy(data, bytes, 0, size);
         Indigo.indigoFree(buffer);
         return new Bitmap(new MemoryStream(bytes));
      }
   }
}
