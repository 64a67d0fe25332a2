/*
 * Reads a row count and a column count, then fills the 2D array row by row with consecutive
 * numbers starting at 1, printing each as " [ n ] " and ending each row with a line break. The
 * outer loop walks Fila up to a and the inner loop walks Columna up to b, while numero keeps
 * counting across rows.
 */
using System;
using raptor;

internal class MyType
{
    internal static Random random_generator;

    public static void Main()
    {
        random_generator = new Random();
        ada_interpreter_pkg.adainit();
        numbers.value a = new numbers.value();
        numbers.value b = new numbers.value();
        string numeric_getter;
        numbers.value Fila = new numbers.value();
        numbers.value Columna = new numbers.value();
        numbers.value numero = new numbers.value();
        raptor.Value_2D_Array M_archivo = new raptor.Value_2D_Array();
        a = numbers_pkg.make_value__2(0d)._deep_clone(); // Filas
        b = numbers_pkg.make_value__2(0d)._deep_clone(); // Columnas
        numeric_getter = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿Cuántas filas deseas? "));
        a = ada_runtime_pkg.prompt_dialog(numeric_getter, (false))._deep_clone();
        numeric_getter = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿Cuántas columnas deseas?"));
        b = ada_runtime_pkg.prompt_dialog(numeric_getter, (false))._deep_clone();
        Fila = numbers_pkg.make_value__2(1d)._deep_clone();
        Columna = numbers_pkg.make_value__2(1d)._deep_clone();
        numero = numbers_pkg.make_value__2(1d)._deep_clone();
        // Cell (1,1) is set to 0 first; the loops overwrite it with 1 whenever a and b are at
        // least 1.
        M_archivo.Set_Value(Fila, Columna, numbers_pkg.make_value__2(0d));
        while (true) {
            // Bounds are inclusive: with a = 2 and b = 3, cells (1,1) to (2,3) get 1 to 6.
            if (numbers_pkg.Ogt(Fila, a)) {
                break;
            }
            while (true) {
                if (numbers_pkg.Ogt(Columna, b)) {
                    break;
                }
                M_archivo.Set_Value(Fila, Columna, numero);
                raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), numero), numbers_pkg.make_string_value(" ] "))));
                // numero is never reset, so with 3 columns the second row starts at 4.
                numero = numbers_pkg.Oadd(numero, numbers_pkg.make_value__2(1d))._deep_clone();
                Columna = numbers_pkg.Oadd(Columna, numbers_pkg.make_value__2(1d))._deep_clone();
            }
            Fila = numbers_pkg.Oadd(Fila, numbers_pkg.make_value__2(1d))._deep_clone();
            // Without this reset, every row after the first would skip its inner loop.
            Columna = numbers_pkg.make_value__2(1d)._deep_clone();
            raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
        }
    }
}
