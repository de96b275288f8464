/*
 * Classes laid out for XmlSerializer to describe instruction extension data. The root holds Group
 * entries; each group has a name and Inst entries, each instruction has operands, and each operand
 * holds InstGroup entries that carry Param items. Public fields become XML elements, named by
 * their XmlElement attribute or otherwise by the field name. The internal get-only properties are
 * marked XmlIgnore; as shown, they return null, 0 or true whatever the stored strings contain.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace PeltaRo.App.XCPLC
{
    public class InstExDataConfig
    {



        /// <summary>
        /// XmlElement on a list makes each item a repeated &lt;Group&gt; element directly under the
        /// root, with no wrapping element around the list.
        /// </summary>
        [XmlElement("Group")]
        public List<InstGroupConifg> Groups;
    }


    public class InstGroupConifg
    {
        /// <summary>
        /// Returns null rather than NameStr, so code that reads Name gets null even when the XML
        /// supplied a &lt;Name&gt; value.
        /// </summary>
        [XmlIgnore]
        internal string Name
        {
            get
            {
                return null;
            }
        }

        [XmlElement("Name")]
        public string NameStr;

        [XmlElement("Inst")]
        public List<InstEx> Insts ;
    }
    public class InstEx 
    {
        [XmlIgnore]
        internal string Name
        {
            get
            {
                return null;
            }
        }

        [XmlElement("Name")]
        public string NameStr;
         /// <summary>
         /// Operator and Example have no attribute, so they serialize as &lt;Operator&gt; and
         /// &lt;Example&gt; elements.
         /// </summary>
         public string Operator;
        [XmlElement("DisplayedOperand")]
        public List<DisplayedOperand> Operands ;
        public string Example;
    }

    public class DisplayedOperand
    {
        /// <summary>
        /// Property is the ExType enum, which XmlSerializer writes and reads by member name; text
        /// matching no member makes deserialization throw InvalidOperationException.
        /// </summary>
        public int Index;
        public ExType Property;

        [XmlIgnore]
        internal string Name
        {
            get
            {
                return null;
            }

        }

        [XmlElement("Name")]
        public string NameStr;

        [XmlElement("Group")]
        public List<InstGroup> Groups;

    }

    /// <summary>
    /// Same shape as DisplayedOperand, except that Property is a string here and no Index field
    /// exists.
    /// </summary>
    public class Section
    {
        [XmlIgnore]
        internal string Name
        {
            get
            {
                return null;
            }
        }

        [XmlElement("Name")]
        public string NameStr;
        public string Property;

        [XmlElement("Group")]
        public List<InstGroup> Groups;

    }

    public class InstGroup
    {
        [XmlIgnore]
        internal string Name
        {
            get
            {
                return null;
            }
        }

        [XmlElement("Name")]
        public string NameStr;

        [XmlElement("Param")]
        public List<Param> Params;
    } 

    public class Param
    {
        /// <summary>
        /// Info and ComboBox return null, Count returns 0, and the three flags return true,
        /// regardless of InfoStr, ComboBoxStr or Range.
        /// </summary>
        [XmlIgnore]
        internal string Info
        {
            get
            {
                return null;
            }
        }
        [XmlIgnore]
        internal string ComboBox
        {
            get
            {
                return null;
            }
        }
        [XmlIgnore]
        internal int Count
        {
            get
            {
                return 0;
            }
        }
        [XmlIgnore]
        internal bool IsVisible
        {
            get
            {
                return true;
            }
        }
        [XmlIgnore]
        internal bool IsEnabled
        {
            get
            {
                return true;
            }
        }
        [XmlIgnore]
        internal bool IsRequired
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Unlike the other classes, Name here is a public field mapped straight to &lt;Name&gt;,
        /// with no separate NameStr.
        /// </summary>
        public string Name;
        public string DataType;
        /// <summary>
        /// Offset is an int, so non-numeric element text makes deserialization throw
        /// InvalidOperationException.
        /// </summary>
        public int Offset;
        public string Range;

        [XmlElement("Info")]
        public string InfoStr;

        [XmlElement("ComboBox")]
        public string ComboBoxStr;
    }

   

    
}
