using System;
using System.Xml;

namespace XML_Parsar
{
    /// <summary>
    /// Holds one item read from an XML "variables" section. Type is taken from the element name, and
    /// the literal_component text is kept.
    /// </summary>
    class OvalVariable 
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:OvalVariable"/> class.
        /// </summary>
        public OvalVariable()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:OvalVariable"/> class.
        /// </summary>
        public OvalVariable(string id)
        {
            ID = id;
        }
        #endregion

        #region Fields and Methods

        private string _type;
        private string _id;
        private string _version;
        private string _comment;
        private string _datatype;
        private string _field;
        private string _objectref;
        private string _literalComponent;
        private string _result;

        /// <summary>
        /// Gets or sets the Type (e.g. windows or aix).
        /// </summary>
        /// <value>The Type.</value>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the object (e.g. oval:org.mitre.oval:obj:1).
        /// </summary>
        /// <value>The object ID.</value>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets or sets the object version.
        /// </summary>
        /// <value>The version.</value>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Gets or sets an object comment.
        /// </summary>
        /// <value>The comment.</value>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Gets or sets the data type.
        /// </summary>
        /// <value>The data type.</value>
        public string DataType
        {
            get { return _datatype; }
            set { _datatype = value; }
        }

        /// <summary>
        /// Gets or sets the item field.
        /// </summary>
        /// <value>The item field.</value>
        public string ItemField
        {
            get { return _field; }
            set { _field = value; }
        }


        /// <summary>
        /// Gets or sets the object ref.
        /// </summary>
        /// <value>The object ref.</value>
        public string ObjectRef
        {
            get { return _objectref; }
            set { _objectref = value; }
        }

        /// <summary>
        /// Gets or sets the literal component.
        /// </summary>
        /// <value>The literal component.</value>
        public string LiteralComponent
        {
            get { return _literalComponent; }
            set { _literalComponent = value; }
        }

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>The result.</value>
        public string Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Imports the XML node.
        /// </summary>
        /// <param name="xNode">The XML node.</param>
        public void ImportXmlNode(XmlNode xNode)
        {
            // As with tests, Type is set only when the parent node is "variables", so recursion into
            // children does not replace it.
            if (xNode.ParentNode.Name == "variables")
                Type = xNode.Name;

            // Text nodes have null Attributes. Child attributes go through the same switch, so an
            // id or comment on a descendant overwrites the one set earlier.
            if (xNode.Attributes != null)
                foreach (XmlAttribute a in xNode.Attributes)
                {
                    switch (a.Name)
                    {
                        case "id":
                            ID = a.Value;
                            break;
                        case "version":
                            Version = a.Value;
                            break;
                        case "comment":
                            Comment = a.Value;
                            break;
                        case "datatype":
                            DataType = a.Value;
                            break;
                        case "item_field":
                            ItemField = a.Value;
                            break;
                        case "object_ref":
                            ObjectRef = a.Value;
                            break;
                    }
                }

            // This match is on the element name rather than an attribute, so literal_component is
            // found wherever it sits in the subtree; the last one met wins.
            switch (xNode.Name)
            {
                case "literal_component":
                    LiteralComponent = xNode.InnerText;
                    break;
            }

            if (xNode.HasChildNodes)
                foreach (XmlNode o in xNode.ChildNodes)
                    ImportXmlNode(o);
        }

        #endregion
    }
}
