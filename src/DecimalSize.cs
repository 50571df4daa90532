/*
 * Dumps the raw bits of chosen Decimal values beside their text form, showing how integer parts,
 * scale and sign are stored, then prints two ints in hex and the marshaled Decimal size.
 */
namespace DecimalSize {
  using System;
  using System.Runtime.InteropServices;

  class Program {
    static void Output(Decimal d) {
      int[] bits = Decimal.GetBits(d);
      for (int j = 0;  j < bits.Length;  j++) {
        // Bytes go out lowest first, so 0.9 prints as 09000000000000000000000000000100, with scale
        // 1 in byte 2 of the flags int.
        System.Console.Write("{0:x2}{1:x2}{2:x2}{3:x2}",
                             bits[j] & 0xff, (bits[j] >> 8) & 0xff, (bits[j] >> 16) & 0xff, (bits[j] >> 24) & 0xff);
      }
      System.Console.WriteLine("  " + d);
    }

    static void Main(string[] args) {
      // Arguments are the low, mid and high integer bits, then sign and scale, so 9 with scale 1
      // is 0.9.
      Output(new Decimal(9, 0, 0, false, 1));
      Output(new Decimal(1, 0, 0, false, 0));
      Output(new Decimal(11, 0, 0, false, 1));
      Output(new Decimal(1, 0, 0, false, 2));
      Output(new Decimal(1, 0, 0, false, 1));
      Output(new Decimal(1, 0, 0, false, 0));
      Output(new Decimal(10, 0, 0, false, 0));
      Output(new Decimal(100, 0, 0, false, 0));
      Output(new Decimal(0, 0, 0, false, 0));
      Output(new Decimal(1, 0, 0, false, 0));
      Output(new Decimal(1, 0, 0, true, 0));
      // Each -1 sets all 32 bits, giving the largest 96-bit magnitude.
      Output(new Decimal(-1, -1, -1, true, 0));
      Output(new Decimal(-1, -1, -1, false, 0));
      int v = 633600;
      System.Console.WriteLine("{0} {1:X}", v, v);
      int v2 = 999;
      System.Console.WriteLine("{0} {1:X}", v2, v2);
      System.Console.WriteLine(Marshal.SizeOf(new Decimal(1,0,0,false,0)));
    }
  }
}
