using System.Collections.Generic;
using System.Xml;


namespace XML_Parsar
{
    /// <summary>
    /// Holds one test read from an XML "tests" section, with its object and state references
    /// collected from the test element and any of its descendants.
    /// </summary>
    class OvalTest 
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:OvalTest"/> class.
        /// </summary>
        public OvalTest()
        {
            // Both lists are created here because ImportXmlNode calls Add on them without a null
            // check; assigning null through the setters would make the import throw.
            ObjectRef = new List<string>();
            StateRef = new List<string>();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:OvalTest"/> class.
        /// </summary>
        public OvalTest(string id)
        {
            ID = id;
            ObjectRef = new List<string>();
            StateRef = new List<string>();
        }
        #endregion

        #region Fields and Methods

        private string _type;
        private string _id;
        private string _version;
        private string _comment;
        private string _checkexistence;
        private string _check;
        private string _xmlns;
        private List<string> _objectRef;
        private List<string> _stateRef;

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
        /// Gets or sets the ID of the test (e.g. oval:org.mitre.oval:tst:1).
        /// </summary>
        /// <value>The test ID.</value>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets or sets the test version.
        /// </summary>
        /// <value>The version.</value>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Gets or sets a test comment.
        /// </summary>
        /// <value>The comment.</value>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Gets or sets the Check existence.
        /// </summary>
        /// <value>The Check existence.</value>
        public string CheckExistence
        {
            get { return _checkexistence; }
            set { _checkexistence = value; }
        }

        /// <summary>
        /// Gets or sets the property Check.
        /// </summary>
        /// <value>The Check.</value>
        public string Check
        {
            get { return _check; }
            set { _check = value; }
        }

        /// <summary>
        /// Gets or sets the XmlNS.
        /// </summary>
        /// <value>The XmlNS.</value>
        public string XmlNS
        {
            get { return _xmlns; }
            set { _xmlns = value; }
        }

        public List<string> ObjectRef
        {
            get { return _objectRef; }
            set { _objectRef = value; }
        }

        public List<string> StateRef
        {
            get { return _stateRef; }
            set { _stateRef = value; }
        }

        /// <summary>
        /// Imports the XML node.
        /// </summary>
        /// <param name="xNode">The x node.</param>
        public void ImportXmlNode(XmlNode xNode)
        {
            // Type is taken only from a node whose parent is named "tests"; the recursion below
            // passes child nodes whose parent is the test itself, so they never overwrite Type.
            if (xNode.ParentNode.Name == "tests")
                Type = xNode.Name;

            // Text and comment nodes have null Attributes, so this guard is needed before the loop
            // for the recursive calls on child nodes.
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
                        case "check_existence":
                            CheckExistence = a.Value;
                            break;
                        case "check":
                            Check = a.Value;
                            break;
                        case "xmlns":
                            XmlNS = a.Value;
                            break;
                        // Object and state references are appended rather than assigned, so a test
                        // whose child elements carry several object_ref or state_ref attributes
                        // keeps all of them in document order.
                        case "object_ref":
                            ObjectRef.Add(a.Value);
                            break;
                        case "state_ref":
                            StateRef.Add(a.Value);
                            break;
                    }
                }

            // Recursion applies the same attribute switch to every descendant, so an "id",
            // "version" or "comment" attribute on a child element overwrites the value read from
            // the test element itself; the last one met in document order wins.
            if (xNode.HasChildNodes)
                foreach (XmlNode o in xNode.ChildNodes)
                    ImportXmlNode(o);
        }

        #endregion
    }

    /// <summary>
    /// Holds one definition read from XML, plus default record values filled in by product family
    /// once the XML has been parsed.
    /// </summary>
    public class OvalDefinition
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:OvalDefinition"/> class.
        /// </summary>
        public OvalDefinition()
        {
            Criteria = new List<Criteria>();

            // HTML and Solution start as "N/A" so a definition that is never imported still has
            // text in both; ImportXmlNode later replaces Solution in every case.
            this.HTML = "N/A";
            this.Solution = "N/A";
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:OvalDefinition"/> class.
        /// </summary>
        public OvalDefinition(string Id)
        {
            Criteria = new List<Criteria>();

            ID = Id;

            this.HTML = "N/A";
            this.Solution = "N/A";
        }
        #endregion

        #region Fields and Methods

        private string _id;
        private string _summary;
        private string _overview;
        private string _html;
        private string _version;
        private string _class;
        private string _title;
        private string _family;
        private int _productCode;
        private string _platform;
        private string _refSource;
        private string _refCode;
        private string _refURL;
        private string _description;
        private string _status;
        private string _solution;
        private int _identificationtype;
        private string _identificationstring;
        private string _cause;
        private string _policydescription;
        private int _vendor;
        private int _risklevel;
        private int _testtype;
        private int _checkCategory;
        private int _vulnrCategory;
        private int _vulnrStatus;
        private bool _causesLoging;
        private bool _causesSingleLocking;
        private bool _causesMultiLocking;
        private bool _causesCrashing;
        private List<Criteria> _criteria;

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets or sets the summary.
        /// </summary>
        /// <value>The summary.</value>
        public string Summary
        {
            get { return _summary; }
            set { _summary = value; }
        }

        /// <summary>
        /// Gets or sets the overview.
        /// </summary>
        /// <value>The overview.</value>
        public string Overview
        {
            get { return _overview; }
            set { _overview = value; }
        }

        /// <summary>
        /// Gets or sets the HTML.
        /// </summary>
        /// <value>The HTML.</value>
        public string HTML
        {
            get { return _html; }
            set { _html = value; }
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Gets or sets the class.
        /// </summary>
        /// <value>The class.</value>
        public string Class
        {
            get { return _class; }
            set { _class = value; }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Gets or sets the family.
        /// </summary>
        /// <value>The family.</value>
        public string Family
        {
            get { return _family; }
            set { _family = value; }
        }

        /// <summary>
        /// Gets or sets the product code.
        /// </summary>
        /// <value>The product code.</value>
        public int ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }

        /// <summary>
        /// Gets or sets the platform.
        /// </summary>
        /// <value>The platform.</value>
        public string Platform
        {
            get { return _platform; }
            set { _platform = value; }
        }

        /// <summary>
        /// Gets or sets the ref source.
        /// </summary>
        /// <value>The ref source.</value>
        public string RefSource
        {
            get { return _refSource; }
            set { _refSource = value; }
        }

        /// <summary>
        /// Gets or sets the ref code.
        /// </summary>
        /// <value>The ref code.</value>
        public string RefCode
        {
            get { return _refCode; }
            set { _refCode = value; }
        }

        /// <summary>
        /// Gets or sets the ref URL.
        /// </summary>
        /// <value>The ref URL.</value>
        public string RefURL
        {
            get { return _refURL; }
            set { _refURL = value; }
        }

        /// <summary>
        /// Gets or sets the property Description.
        /// </summary>
        /// <value>The Description.</value>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Gets or sets the solution.
        /// </summary>
        /// <value>The solution.</value>
        public string Solution
        {
            get { return _solution; }
            set { _solution = value; }
        }

        /// <summary>
        /// Identification type
        /// </summary>
        public int IdentificationType
        {
            get { return _identificationtype; }
            set { _identificationtype = value; }
        }
        /// <summary>
        ///  Identification String
        /// </summary>
        public string IdentificationString
        {
            get { return _identificationstring; }
            set { _identificationstring = value; }
        }

        public string Cause
        {
            get { return _cause; }
            set { _cause = value; }
        }

        public string PolicyDescription
        {
            get { return _policydescription; }
            set { _policydescription = value; }
        }

        public int Vendor
        {
            get { return _vendor; }
            set { _vendor = value; }
        }

        public int RiskLevel
        {
            get { return _risklevel; }
            set { _risklevel = value; }
        }

        public int TestType
        {
            get { return _testtype; }
            set { _testtype = value; }
        }

        public int CheckCategory
        {
            get { return _checkCategory; }
            set { _checkCategory = value; }
        }

        public int VulnrCategory
        {
            get { return _vulnrCategory; }
            set { _vulnrCategory = value; }
        }

        public int VulnrStatus
        {
            get { return _vulnrStatus; }
            set { _vulnrStatus = value; }
        }

        public bool CausesLoging
        {
            get { return _causesLoging; }
            set { _causesLoging = value; }
        }

        public bool CausesSingleLocking
        {
            get { return _causesSingleLocking; }
            set { _causesSingleLocking = value; }
        }

        public bool CausesMultiLocking
        {
            get { return _causesMultiLocking; }
            set { _causesMultiLocking = value; }
        }

        public bool CausesCrashing
        {
            get { return _causesCrashing; }
            set { _causesCrashing = value; }
        }

        public List<Criteria> Criteria
        {
            get { return _criteria; }
            set { _criteria = value; }
        }

        /// <summary>
        /// Imports the XML node recursively.
        /// </summary>
        /// <param name="xNode">The x node.</param>
        public void ImportXmlNode(XmlNode xNode)
        {
            // Parsing must run before the defaults below, because Family and Platform read from
            // the XML decide which values are set; any matching fields set by parsing are then
            // overwritten.
            ParseNode(xNode);

            // RiskLevel is fixed at 2 for every family, whatever the XML holds.
            this.RiskLevel = 2;
            // Family is compared with exact, case-sensitive strings, so "Windows" or "IOS" drops
            // through to the final else branch.
            if (this.Family == "windows")
            {
                this.ProductCode = 2;
                this.Vendor = 1;
                this.IdentificationType = 9;
                this.VulnrStatus = 0;
                this.TestType = 0;
                this.CheckCategory = 0;
                this.VulnrCategory = 131;
                this.IdentificationString = "";
            }
            else if (this.Family == "ios" || this.Family == "pixos")
            {
                this.ProductCode = 3;
                this.Vendor = 3;
                this.IdentificationType = 5;
                this.VulnrStatus = 10;
                this.TestType = 1;
                this.CheckCategory = 6;
                this.VulnrCategory = 138;
                this.IdentificationString = "";
            }
            else
            {
                this.ProductCode = 99;
                this.Vendor = -1;
            }
            this.PolicyDescription = "N/A";
            this.CausesLoging = false;
            this.CausesSingleLocking = false;
            this.CausesMultiLocking = false;
            this.CausesCrashing = false;
            this.Cause = "0";
            this.Solution = "Install the latest relevant patch from the vendor website";
            // ParseNode appends a trailing comma after every platform or product name, so the last
            // character is cut off here. For example, "A,B," becomes "A,B". Platform is never
            // empty when it is not null, because each append adds at least the comma.
            if (this.Platform != null)
                this.Platform = this.Platform.Substring(0, this.Platform.Length - 1);
        }

        /// <summary>
        /// Parses the node.
        /// </summary>
        /// <param name="xNode">The x node.</param>
        private void ParseNode(XmlNode xNode)
        {
            // Attributes on the definition element itself, such as id, version and class, are read
            // first.
            if (xNode.Attributes != null)
                AddAttribute(xNode.Attributes);

            foreach (XmlNode node in xNode)
            {
                switch (node.Name)
                {
                    case "title":
                        Title = node.InnerText;
                        Summary = node.InnerText;
                        Overview = node.InnerText;
                        break;
                    case "description":
                        Description = node.InnerText;
                        break;
                    case "platform":
                    case "product":
                        // Platform and product names are gathered into one comma-separated string.
                        // The first append works because concatenating a null Platform yields an
                        // empty string in C#.
                        Platform = Platform + node.InnerText + ",";
                        break;
                    case "status":
                        Status = node.InnerText;
                        break;
                    case "criteria":
                        // A new Criteria object is added first so that AddCriteria can fill the
                        // entry that was just appended at the end of the list.
                        Criteria.Add(new Criteria());
                        AddCriteria(node, Criteria[Criteria.Count - 1]);
                        break;
                }

                // Attributes on every child are passed to AddAttribute, so a "family" attribute on
                // a nested element such as affected sets Family. An "id" or "version" on any
                // descendant outside criteria also overwrites the definition's own value.
                if (node.Attributes != null)
                    AddAttribute(node.Attributes);

                // Criteria subtrees are not walked again here because AddCriteria already handled
                // them; recursing would also send criterion attributes through AddAttribute.
                if (node.Name != "criteria")
                    if (node.HasChildNodes)
                        ParseNode(node);
            }
        }

        /// <summary>
        /// Adds the criteria, Recursive.
        /// </summary>
        /// <param name="xNode">The x node.</param>
        /// <param name="Crit">The crit.</param>
        private void AddCriteria(XmlNode xNode, Criteria Crit)
        {
            // Only comment and operator are read; other attributes on a criteria element are
            // ignored.
            if (xNode.Attributes != null)
                foreach (XmlAttribute attr in xNode.Attributes)
                {
                    if (attr.Name == "comment")
                        Crit.Comment = attr.Value;
                    else if (attr.Name == "operator")
                        Crit.Operator = attr.Value;
                }

            // The child nodes form a tree: nested criteria recurse into SubCriteria, while
            // extend_definition and criterion become leaf entries. Each new entry is appended
            // first and then filled through its last index.
            if (xNode.HasChildNodes)
                foreach (XmlNode node in xNode)
                {
                    switch (node.Name)
                    {
                        case "criteria":
                            Crit.SubCriteria.Add(new Criteria());
                            AddCriteria(node, Crit.SubCriteria[Crit.SubCriteria.Count - 1]);
                            break;
                        case "extend_definition":
                            Crit.ExtendedDefinition.Add(new ExtendedDefinition());
                            if (node.Attributes != null)
                                foreach (XmlAttribute attr in node.Attributes)
                                {
                                    if (attr.Name == "comment")
                                        Crit.ExtendedDefinition[Crit.ExtendedDefinition.Count - 1].Comment =
                                            attr.Value;
                                    else if (attr.Name == "definition_ref")
                                        Crit.ExtendedDefinition[Crit.ExtendedDefinition.Count - 1].DefinitionRef =
                                            attr.Value;
                                }
                            break;
                        case "criterion":
                            Crit.Criterion.Add(new Criterion());
                            if (node.Attributes != null)
                                foreach (XmlAttribute attr in node.Attributes)
                                {
                                    if (attr.Name == "comment")
                                        Crit.Criterion[Crit.Criterion.Count - 1].Comment = attr.Value;
                                    else if (attr.Name == "test_ref")
                                        Crit.Criterion[Crit.Criterion.Count - 1].TestRef = attr.Value;
                                }
                            break;
                    }
                }
        }

        /// <summary>
        /// Adds the attribute.
        /// </summary>
        /// <param name="Attributes">The attributes.</param>
        private void AddAttribute(XmlAttributeCollection Attributes)
        {
            // Only the listed attribute names are mapped; any other name is ignored. A repeated
            // name keeps the last value seen.
            if (Attributes.Count > 0)
                foreach (XmlAttribute a in Attributes)
                {
                    switch (a.Name)
                    {
                        case "id":
                            ID = a.Value;
                            break;
                        case "version":
                            Version = a.Value;
                            break;
                        case "class":
                            Class = a.Value;
                            break;
                        case "family":
                            Family = a.Value;
                            break;
                        case "source":
                            RefSource = a.Value;
                            break;
                        case "ref_id":
                            RefCode = a.Value;
                            break;
                        case "ref_url":
                            RefURL = a.Value;
                            break;
                    }
                }
        }

        #endregion
    }

    /// <summary>
    /// A node in a criteria tree holding an operator and comment, leaf criterion and
    /// extend_definition references, and nested sub-criteria.
    /// </summary>
    public class Criteria
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Criteria"/> class.
        /// </summary>
        public Criteria()
        {
            // All three lists must exist, because AddCriteria adds to them directly without a null
            // check.
            Criterion = new List<Criterion>();
            ExtendedDefinition = new List<ExtendedDefinition>();
            SubCriteria = new List<Criteria>();
        }
        #endregion

        #region Fields and Methods

        private string _operator;
        private string _comment;
        private List<Criterion> _criterion;
        private List<ExtendedDefinition> _extendedDefinition;
        private List<Criteria> _subCriteria;

        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        /// <value>The operator.</value>
        public string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>The comment.</value>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Gets or sets the criterion.
        /// </summary>
        /// <value>The criterion.</value>
        public List<Criterion> Criterion
        {
            get { return _criterion; }
            set { _criterion = value; }
        }

        /// <summary>
        /// Gets or sets the extended definition.
        /// </summary>
        /// <value>The extended definition.</value>
        public List<ExtendedDefinition> ExtendedDefinition
        {
            get { return _extendedDefinition; }
            set { _extendedDefinition = value; }
        }

        /// <summary>
        /// Gets or sets the sub criteria.
        /// </summary>
        /// <value>The sub criteria.</value>
        public List<Criteria> SubCriteria
        {
            get { return _subCriteria; }
            set { _subCriteria = value; }
        }

        #endregion
    }

    /// <summary>
    /// A leaf of a criteria tree pointing to a test by its test_ref.
    /// </summary>
    public class Criterion
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Criterion"/> class.
        /// </summary>
        public Criterion()
        {
        }
        #endregion

        #region Fields and Methods

        private string _comment;
        private string _ref;

        /// <summary>
        /// Gets or sets the property Comment.
        /// </summary>
        /// <value>The Comment.</value>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Gets or sets the ref.
        /// </summary>
        /// <value>The ref.</value>
        public string TestRef
        {
            get { return _ref; }
            set { _ref = value; }
        }

        #endregion
    }

    /// <summary>
    /// A criteria entry pointing to another definition through definition_ref.
    /// </summary>
    public class ExtendedDefinition
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:ExtendedDefinition"/> class.
        /// </summary>
        public ExtendedDefinition()
        {
        }
        #endregion

        #region Fields and Methods

        private string _comment;
        private string _ref;

        /// <summary>
        /// Gets or sets the property Comment.
        /// </summary>
        /// <value>The Comment.</value>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Gets or sets the ref.
        /// </summary>
        /// <value>The ref.</value>
        public string DefinitionRef
        {
            get { return _ref; }
            set { _ref = value; }
        }

        #endregion
    }
}
