/*
 * Validates the text of the file named by args[2] using args[0] and args[1], then prints one line
 * from the validator's static result fields.
 */
#:project ../src

using System;
using System.IO;

namespace XmlSchema
{
    public class Ejemplo
    {
        public static void Main(string[] args)
        {
            // Validamos el doc XML indicado contra el XSD
            XmlSchemaValidator.Validate(args[0], args[1], File.ReadAllText(args[2]));
            // Error is checked first, so it wins when both flags are set.
            if (XmlSchemaValidator.error)
                Console.WriteLine("Error: " + XmlSchemaValidator.errorDesc);
            else if (XmlSchemaValidator.warning)
                Console.WriteLine("Warning: " + XmlSchemaValidator.errorDesc);
            else
                Console.WriteLine("Valid");
        }
    }
}
