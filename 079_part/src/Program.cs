/*
 * Prints the executing assembly's full name, then each public ProductInfo field as a name=value
 * line.
 */
using System;
using System.Reflection;

internal class Program {
    private static void Main(string[] args) {
        Console.WriteLine("AssemblyName={0}", Assembly.GetExecutingAssembly().FullName);
        foreach (FieldInfo o in typeof(ProductInfo).GetFields()) {
            // A null target works because const fields are static.
            Console.WriteLine("{0}={1}", o.Name, o.GetValue(null));
        }
    }
}
