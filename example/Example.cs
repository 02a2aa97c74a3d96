/*
 * Converts each command-line argument to a ContentRef<Item> through its implicit string conversion
 * and prints the reference, whether it is empty, and whether it equals the first argument.
 */
#:project ../src

namespace RG.ContentSystem.Example
{
    using System;

    using RG.ContentSystem.Core;

    public class Item : ContentEntry
    {
    }

    public static class Example
    {
        public static void Main(string[] args)
        {
            ContentRef<Item> first = args[0];
            foreach (string arg in args)
            {
                ContentRef<Item> item = arg;
                Console.WriteLine($"{item} empty: {item.IsEmpty}, == first: {item == first}");
            }
        }
    }
}
