using System;

namespace ValueVsReference
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Setting v.i below counts as assigning all of v only because i is its sole field;
            // another field would stop passByValue(v) compiling.
            ValueObject v;

            //Since the ValueObject stucture is a value type, 
            //its members can be assigned without first instantiating it
            v.i = 42;
            Console.WriteLine("The value object did not throw an exeption");

            ReferenceObject r;

            //Since the ReferenceObject class is a reference type, until we instantiate it, accessing 
            //any members/variables will result in an exception being thrown
            try
            {
                // An unassigned local cannot be read, so it is set to null to get a
                // NullReferenceException at runtime on the next line.
                r = null;
                r.i = 42;
                Console.WriteLine("The reference object did not throw an exeption");
            }
            catch
            {
                Console.WriteLine("The reference object threw an exeption");
            }

            r = new ReferenceObject();

            passByReference(r);
            // The callee gets a copy, so the next line prints ReferenceObject=24, ValueObject=42;
            // after the ref call it prints 24 and 24.
            passByValue(v);


            //Connsole Message from main
            Console.WriteLine("ReferenceObject={0}, ValueObject={1}", r.i, v.i);

            //To get  around errors using value types, we need to be able to pass a value type
            //By reference rather than passing a value. Overloading methods to take a 
            //value type by reference might help
            passByReference(ref v);

            //Next console message
            Console.WriteLine("ReferenceObject={0}, ValueObject={1}", r.i, v.i);


            //Wait for user to press a key to close the window. This allows one to read the
            //Console messages before closing the window.
            Console.ReadKey();

        }

        private static void passByReference(ReferenceObject r)
        {
            r.i = 24;
        }

        private static void passByValue(ValueObject v)
        {
            v.i = 24;
        }

        //Let's try overloading the passByReference method to take a valueObject by reference
        private static void passByReference(ref ValueObject v)
        {
            v.i = 24;
        }
    }
}
