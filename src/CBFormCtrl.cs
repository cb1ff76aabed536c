/*
 * Captures a WinForms control as a serializable snapshot for clipboard copy and paste: its type
 * name, its namespace and a table of its property values. The constructor reads every property
 * through TypeDescriptor and keeps each one whose type is marked serializable, except Cursor. A
 * property that throws while being read is traced and skipped. The clipboard format is named after
 * the class's full name and is registered once, in the static constructor. ControlFactory later
 * uses these fields to rebuild the control and fill in its properties.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

namespace JalsaDex
{
    [Serializable]
    public class CBFormCtrl
    {
        static CBFormCtrl()
        {
            // GetFormat registers the name as a clipboard format if it is not known yet. Copy and
            // paste both use the Name of this one Format object, so the two sides always agree.
            format = DataFormats.GetFormat(typeof(CBFormCtrl).FullName);
        }

        public static DataFormats.Format Format
        {
            get { return CBFormCtrl.format; }
        }
        private static DataFormats.Format format;
        //control Name
        private string ctrlName;
        public string CtrlName
        {
            get { return ctrlName; }
            set { ctrlName = value; }
        }


        //control partial name
        private string partialName;
        public string PartialName
        {
            get { return partialName; }
            set { partialName = value; }
        }


        //Property list for the control
        private Hashtable propertyList = new Hashtable();
        /// <summary>
        /// Keys are property names and values are the raw values read from the source control. Only
        /// values whose type is serializable are stored, so the whole object can go onto the
        /// clipboard.
        /// </summary>
        public Hashtable PropertyList
        {
            get { return propertyList; }
        }


        //constructor
        public CBFormCtrl()
        {
        }
        public CBFormCtrl(Control ctrl)
        {
            //Control name
            this.CtrlName = ctrl.GetType().Name;
            // The namespace is stored as PartialName. For controls that are not built in,
            // ControlFactory.CreateControl uses it both as the assembly name and as the type
            // prefix.
            this.PartialName = ctrl.GetType().Namespace;
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(ctrl);
            foreach (PropertyDescriptor descriptor in properties)
            {
                try
                {
                    // Mono cannot serialize a standard Cursor, which the clipboard does on paste.
                    if (descriptor.PropertyType.IsSerializable && descriptor.PropertyType != typeof(System.Windows.Forms.Cursor))
                    {
                        // If a getter throws, the exception is caught below and that property is
                        // left out of the table. The remaining properties are still collected.
                        propertyList.Add(descriptor.Name, descriptor.GetValue(ctrl));
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }



            }

        }


 

    }
}
