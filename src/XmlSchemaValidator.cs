using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace XmlSchema
{
    public class XmlSchemaValidator
    {
        /// <summary>
        /// Each thread keeps its own results; Validate resets them when it starts.
        /// </summary>
        [ThreadStatic]
        public static string errorDesc = "";
        [ThreadStatic]
        public static bool error = false;
        [ThreadStatic]
        public static bool warning = false;
        public static void Validate(string schema, string schemaName, string XmlaValidar)
        {
            errorDesc = ""; error = false; warning = false;
            XmlReaderSettings Configuracion = new XmlReaderSettings();

            // Establecemos el doc XSD que usaremos como validación
            Configuracion.Schemas.Add(schemaName, schema);

            // Establecemos el tipo de validación 
            Configuracion.ValidationType = ValidationType.Schema;
            Configuracion.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            // Because a handler is attached, schema errors and warnings arrive here instead of
            // being thrown as XmlSchemaValidationException, so Validate returns normally and
            // callers must read error and warning.
            Configuracion.ValidationEventHandler += new ValidationEventHandler(xmlSettingsValidationEventHandler);

            // Creamos un XmlReader con la configuración
            XmlReader LectorXml = XmlReader.Create(new StringReader(XmlaValidar), Configuracion);
            while (LectorXml.Read()) ;
        }
        static void xmlSettingsValidationEventHandler(object sender, ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Warning)
            {
                // Only the latest message is kept; earlier ones are overwritten.
                errorDesc = e.Message;
                warning = true;
            }
            else if (e.Severity == XmlSeverityType.Error)
            {
                errorDesc = e.Message;
                error = true;
            }
        }
    }
}
