/*
 * Prints the name and pixel size of five resource bitmaps to the console, one line each.
 */
namespace Example {
    using VideoToAviConverter.Properties;

    internal static class Program {
        private static void Main() {
            Print("convert_btn", Resources.convert_btn);
            Print("convert_click_btn", Resources.convert_click_btn);
            Print("convert_press_btn", Resources.convert_press_btn);
            Print("abort_btn", Resources.abort_btn);
            Print("_001_05", Resources._001_05);
        }

        private static void Print(string name, System.Drawing.Bitmap bitmap) {
            // Width comes first, so a 64-pixel-wide, 32-pixel-high convert_btn prints convert_btn:
            // 64x32.
            System.Console.WriteLine("{0}: {1}x{2}", name, bitmap.Width, bitmap.Height);
        }
    }
}
