/*
 * Builds an XML document with a "Grid" root and one child element per dictionary entry, saves it
 * into a memory buffer, and writes that buffer to the caller's stream as a single resource named
 * by ModleName. The resource is generated and the writer closed inside the same call, so the
 * method emits one finished resource set per stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Resources;
using System.Windows.Forms;

namespace LorvaBex.Code.ResOperation
{
    public abstract class ResourceOperation
    {

        /// <summary>
        /// 把控件写入到资源Stream中
        /// </summary>
        /// <param name="ResourceStrem"></param>
        /// <param name="ModleName"></param>
        /// <param name="GridResource"></param>
        public static void GridResourceWriter(Stream ResourceStrem,  string ModleName, IDictionary<string,bool> GridResource)
        {
            ResourceWriter _ResourceWrite = new ResourceWriter(ResourceStrem);
            XmlDocument _Document = new XmlDocument();
            XmlElement _RootElement, _Element;
            XmlAttribute _Attr;

            _RootElement = _Document.CreateElement("Grid");
            _Document.AppendChild(_RootElement);

            foreach (KeyValuePair<string,bool> kv in GridResource)
            {
                // Each key becomes an element name, so keys must be valid XML names or
                // CreateElement throws.
                _Element = _Document.CreateElement(kv.Key);
                // The bool text becomes the attribute name with an empty value, so ("colA", true)
                // yields <colA True="" />.
                _Attr = _Document.CreateAttribute(kv.Value.ToString());
                _Element.Attributes.Append(_Attr);
                _RootElement.AppendChild(_Element);
            }

            using (MemoryStream memoryStream = new MemoryStream())
            {
                _Document.Save(memoryStream);
                // Generate runs inside the using block because the stream passed to AddResource is
                // read when the resource set is written, after which the buffer is disposed.
                _ResourceWrite.AddResource(ModleName, memoryStream);
                _ResourceWrite.Generate();
                _ResourceWrite.Close();
                GC.Collect();
            }
        }
    }

}
