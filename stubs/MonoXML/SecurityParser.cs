// Replacement for MonoXML's SecurityParser: hands the XML on to System.Security.SecurityElement.FromString.
using System;
using System.Security;

namespace MonoXML
{
    public class SmallXmlParserException : Exception
    {
        public SmallXmlParserException(string message, Exception inner) : base(message, inner) { }
    }

    public class SecurityParser
    {
        SecurityElement root;

        public void LoadXml(string xml)
        {
            try
            {
                root = SecurityElement.FromString(xml);
            }
            catch (Exception e)
            {
                throw new SmallXmlParserException(e.Message, e);
            }
            if (root == null)
                throw new SmallXmlParserException("no root element", null);
        }

        public SecurityElement ToXml()
        {
            return root;
        }
    }
}
