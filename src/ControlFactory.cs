/*
 * Turns a control type name back into a live control and copies property values onto it, for
 * cloning and for clipboard paste. CreateControl maps built-in names directly to constructors. For
 * any other name it loads a type named namespace.name from an assembly named after the namespace,
 * and any failure yields a plain UserControl2. The clone and clipboard methods all follow the same
 * order: take a snapshot with CBFormCtrl, create a control by name, then apply the snapshot's
 * table with SetControlProperties. The text, font and word-text arguments are passed only to the
 * Wingdingsfont and wordart constructors.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Drawing;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class ControlFactory
    {
        public ControlFactory()
        {

        }
        /// <summary>
        /// Differs from CreateControl only in its default branch, which uses ctrlName as the
        /// assembly name, the namespace and the type name. For example, "Foo" loads assembly Foo
        /// and looks up type Foo.Foo. It also traces the failure message before falling back.
        /// </summary>
        public static Controls.UserControl2 CreateControltemp(string ctrlName, string text, string font, string wrdtxt)
        {
            try
            {
                switch (ctrlName)
                {
                    case "TextLabel":
                        return new Controls.TextLabel();
                    case "Arc":
                        return new Arc();
                    case "UserControl_picbox":
                        return new UserControl_picbox();
                    case "UserControl_star":
                        return new UserControl_star();
                    case "UserControl_traingle":
                        return new UserControl_traingle();
                    case "UserControl1":
                        return new UserControl1();
                    case "UserControlrec":
                        return new UserControlrec();
                    case "wordart":
                        return new wordart(wrdtxt);
                    case "Wingdingsfont":
                        return new Wingdingsfont(text, font);
                    case "line":
                        return new line();
                    case "CustomPolygon":
                        return new Controls.CustomPolygon();
                    case "Pieshape":
                        return new Controls.Pieshape();
                    case "Diamond":
                        return new Diamond();
                    case "RoundedRec":
                        return new RoundedRec();
                    case "barcode":
                        return new barcode();
                    case "sign":
                        return new sign();
                    default:
                        {
                            // The lookup can fail in several ways: LoadWithPartialName returns
                            // null for an unknown assembly, GetType returns null for an unknown
                            // type, and the cast throws for a type outside UserControl2. Each of
                            // these ends in the catch below.
                            Assembly assem = Assembly.LoadWithPartialName(ctrlName);
                            Type type = assem.GetType(ctrlName + "." + ctrlName);
                            return (JalsaDex.Controls.UserControl2)Activator.CreateInstance(type);
                        }
                }

            }
            catch (Exception ex)
            {
                Trace.WriteLine("create control failed:" + ex.Message);
                return new Controls.UserControl2();
            }

        }  
        /// <summary>
        /// Control names are case-sensitive, because the switch matches exact strings. For example,
        /// "Line" is not built in and takes the default branch.
        /// </summary>
        public static Controls.UserControl2 CreateControl(string ctrlName, string partialName,string text,string font,string wrdtxt)
        {
            try
            {
                switch (ctrlName)
                {
                    case "TextLabel":
                        return new Controls.TextLabel();
                    case "Arc":
                        return new Arc();
                    case "UserControl_picbox":
                        return new UserControl_picbox();
                    case "UserControl_star":
                        return new UserControl_star();
                    case "line":
                        return new line();
                    case "UserControl_traingle":
                        return new UserControl_traingle();
                    case "UserControl1":
                        return new UserControl1();
                    case "UserControlrec":
                        return new UserControlrec();
                    case "wordart":
                        return new wordart(wrdtxt);
                    case "Wingdingsfont":
                        return new Wingdingsfont(text, font);
                    case "CustomPolygon":
                        return new Controls.CustomPolygon();
                    case "Pieshape":
                        return new Controls.Pieshape();
                    case "Diamond":
                        return new Diamond();
                    case "RoundedRec":
                        return new RoundedRec();
                    case "barcode":
                        return new barcode();
                    case "sign":
                        return new sign();
                    default:
                        {
                            // Example: ctrlName "Foo" with partialName "My.Shapes" loads assembly
                            // My.Shapes and creates type My.Shapes.Foo.
                            Assembly assem = Assembly.LoadWithPartialName(partialName);
                            Type type = assem.GetType(partialName + "." + ctrlName);
                            return (JalsaDex.Controls.UserControl2)Activator.CreateInstance(type);
                        }
                }

            }
            catch(Exception)
            {
                // The fallback is an empty UserControl2 and nothing is logged. A caller can only
                // spot the failure by checking the type it got back.
                return new Controls.UserControl2();
            }

        }
       
      

        /// <summary>
        /// Walks the target control's properties in TypeDescriptor order and assigns every one that
        /// has a key in the table. Keys with no matching property are ignored.
        /// </summary>
        public static void SetControlProperties(Control ctrl, Hashtable propertyList)
        {
           

            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(ctrl);
            foreach (PropertyDescriptor descriptor in properties)
            {
                if (propertyList.Contains(descriptor.Name))
                {
                    object value = propertyList[descriptor.Name];
                    try
                    {
                        // A setter that throws, for example a read-only property or a value of the
                        // wrong type, is traced and skipped. The other properties are still
                        // applied.
                        descriptor.SetValue(ctrl, value);
                    }
                    catch (Exception ex)
                    {
                        //when property has no write access
                        Trace.WriteLine(ex.Message);
                    }

                }

            }

        }
        /// <summary>
        /// Passes empty text, font and word text, so Wingdingsfont and wordart are built with empty
        /// constructor arguments before the properties are copied. On any exception it shows a
        /// message box and returns null.
        /// </summary>
        public static Control CloneCtrl_Orignal(Control ctrl)
        {
            try
            {
                CBFormCtrl cbfctrl = new CBFormCtrl(ctrl);
                Control ctrl1 = CreateControl(cbfctrl.CtrlName, cbfctrl.PartialName, "", "", "");
                SetControlProperties(ctrl1, cbfctrl.PropertyList);
                return ctrl1;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Reads the source's font name, Text and Wordtext first, so that Wingdingsfont and wordart
        /// are constructed with the same inputs as the original. There is no try block here, so an
        /// exception thrown while reading the source reaches the caller.
        /// </summary>
        public static Control CloneCtrl(Controls.UserControl2 ctrl)
        {
            CBFormCtrl cbfctrl = new CBFormCtrl(ctrl);
            Font Of_Font = ctrl.Font;
            string font = Of_Font.Name;
            string text = ctrl.Text;
            string worditm = ctrl.Wordtext;
            Control ctrl1 = CreateControl(cbfctrl.CtrlName, cbfctrl.PartialName, text, font, worditm);
            SetControlProperties(ctrl1, cbfctrl.PropertyList);
            return ctrl1;
        }
        public static void CopyCtrl2ClipBoard(JalsaDex.Controls.UserControl2 ctrl)
        {
            try
            {
                CBFormCtrl cbfctrl = new CBFormCtrl(ctrl);
                IDataObject dataObj = new DataObject();
                // The snapshot object itself is stored under the custom format name, with
                // autoConvert set to true. Pasting in this process therefore gets back a
                // CBFormCtrl and its property table.
                dataObj.SetData(CBFormCtrl.Format.Name, true, cbfctrl);
                 // Passing false for copy means the data is not kept on the clipboard after the
                 // application exits.
                 Clipboard.SetDataObject(dataObj, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
           


        }
        /// <summary>
        /// The text, font and word arguments come from the caller rather than from the snapshot,
        /// because the snapshot holds property values only.
        /// </summary>
        public static Controls.UserControl2 GetCtrlFromClipBoard(string text, string font, string word)
        {
            IDataObject data = Clipboard.GetDataObject();
            Controls.UserControl2 userControl = new Controls.UserControl2();
            if (data.GetDataPresent(CBFormCtrl.Format.Name))
            {

                // The object comes back through the same format name used in CopyCtrl2ClipBoard,
                // and its table is applied after the control is created.
                CBFormCtrl cbfctrl = data.GetData(CBFormCtrl.Format.Name) as CBFormCtrl;
                userControl = (Controls.UserControl2)ControlFactory.CreateControl(cbfctrl.CtrlName, cbfctrl.PartialName, text, font, word);
                ControlFactory.SetControlProperties(userControl, cbfctrl.PropertyList);

            }
            else
            {
                // With an empty name the call takes the default branch, and that lookup fails. The
                // result is the factory's plain UserControl2 fallback.
                userControl= (Controls.UserControl2)ControlFactory.CreateControl("", "", "", "", "");
            }
            return userControl;
        }

        /// <summary>
        /// Stores the given form and flag in this instance's fields.
        /// </summary>
        public void retflag(bool b, MainForm m)
        {
            this.main = m;
            this.flag = b;
        }
        private bool flag = false;
        private delegate void sendflag(bool b);
        MainForm main;
    }
}
