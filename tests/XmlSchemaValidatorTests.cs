/*
 * Checks the validator's static result fields after each Validate call: a second call must clear
 * the first call's error and description, and a root element in another namespace must warn
 * without raising an error.
 */
using Xunit;

namespace XmlSchema
{
    public class XmlSchemaValidatorTests
    {
        [Fact]
        public void EachCallReportsItsOwnDocument()
        {
            XmlSchemaValidator.Validate("order.xsd", "urn:order", "<order xmlns=\"urn:order\"><qty>two</qty></order>");
            Assert.True(XmlSchemaValidator.error);
            Assert.Contains("qty", XmlSchemaValidator.errorDesc);
            // Numeric qty this time, so leftover state from the failing call would break both
            // asserts.
            XmlSchemaValidator.Validate("order.xsd", "urn:order", "<order xmlns=\"urn:order\"><qty>2</qty></order>");
            Assert.False(XmlSchemaValidator.error);
            Assert.Equal("", XmlSchemaValidator.errorDesc);
        }

        [Fact]
        public void ElementWithoutSchemaInformationWarns()
        {
            XmlSchemaValidator.Validate("order.xsd", "urn:order", "<order xmlns=\"urn:other\"/>");
            Assert.True(XmlSchemaValidator.warning);
            Assert.False(XmlSchemaValidator.error);
        }
    }
}
