// Stand-in for the runtime library that the generated code in src/ is linked with: only the
// members that src/ calls. The console and the input dialog are standard output and input.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace numbers
{
    public class value
    {
        public double number;
        public string text; // null for a number

        public value _deep_clone()
        {
            return (value)MemberwiseClone();
        }
    }
}

namespace raptor
{
    using numbers;

    public static class numbers_pkg
    {
        public static value make_value__2(double number)
        {
            return new value { number = number };
        }

        public static value make_string_value(string text)
        {
            return new value { text = text };
        }

        public static string string_of(value v)
        {
            return v.text;
        }

        public static string msstring_image(value v)
        {
            return v.text ?? v.number.ToString(CultureInfo.InvariantCulture);
        }

        public static value Oadd(value left, value right)
        {
            if (left.text != null || right.text != null) {
                return make_string_value(msstring_image(left) + msstring_image(right));
            }
            return make_value__2(left.number + right.number);
        }

        public static bool Ogt(value left, value right)
        {
            return left.number > right.number;
        }
    }

    public static class ada_interpreter_pkg
    {
        public static void adainit()
        {
        }
    }

    public static class ada_runtime_pkg
    {
        /// <summary>
        /// In this stub want_text is ignored: only an answer that parses as a number is returned,
        /// and any other line just repeats the prompt, whereas RAPTOR's input dialog can also
        /// return what the user types as text.
        /// </summary>
        public static value prompt_dialog(string prompt, bool want_text)
        {
            while (true) {
                Console.WriteLine(prompt);
                string line = Console.ReadLine() ?? throw new InvalidOperationException("no answer to: " + prompt);
                if (double.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out double number)) {
                    return numbers_pkg.make_value__2(number);
                }
            }
        }
    }

    public class Value_2D_Array
    {
        private readonly Dictionary<(int, int), value> cells = new Dictionary<(int, int), value>();

        public void Set_Value(value row, value column, value v)
        {
            cells[((int)row.number, (int)column.number)] = v;
        }
    }

    public static class Runtime
    {
        public static void consoleWrite(string text)
        {
            Console.Write(text);
        }

        public static void consoleWriteln(string text)
        {
            Console.WriteLine(text);
        }
    }
}
