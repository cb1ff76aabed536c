/*
 * Static helpers around a card layout built from panels of UserControl2 elements: they resize
 * pictures, read the first line of a dataset file, test whether a dataset feeds any element, write
 * one data row into the bound text labels and barcodes, and render the panels into one bitmap.
 * Every method that works across panels follows the card orientation the same way. The Child1
 * panel always takes part, Child4 joins for the half and quarter orientations, and Child2 and
 * Child3 join only for the quarter orientations. The two Value_Changer methods fill each element's
 * text or img for row Index, regenerating barcodes through BarcodeLib. GET_IMAGE hands each panel
 * to Export_Image at an offset on one canvas scaled from 96 DPI to the requested DPI.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BarcodeLib;
using JalsaDex.Controls;


namespace JalsaDex
{
	
	/// <summary>
	/// Holds no fields of its own. CHECK_DATASET_ISIN_USE reads the static Child1.child,
	/// Child2.child2, Child3.child3 and Child4.child4 panels, while every other method works only
	/// on the objects passed to it. Nothing here needs an order of calls.
	/// </summary>
	internal class MyGetSet
	{
		
		/// <summary>
		/// Caps width at 724 and height at 468 independently, so the aspect ratio is not kept once
		/// either limit applies. For a 1000 x 300 image, width drops to 724 and height stays 300,
		/// giving a 724 x 300 copy. A 500 x 400 image is within both limits and comes back as a 500
		/// x 400 copy.
		/// </summary>
		public static Bitmap SET_IMAGE_DIMENSION(Image IMG)
		{
			Bitmap result;
			// A null image gives null rather than an exception, so callers must handle a null
			// result either way.
			if (IMG != null)
			{
				try
				{
					int width = IMG.Width;
					int height = IMG.Height;
					if (width > 724)
					{
						width = 724;
					}
					if (height > 468)
					{
						height = 468;
					}
					// This Bitmap constructor scales the source to exactly width by height. Any
					// GDI+ failure, such as an image whose size cannot be read, is swallowed by
					// the catch below and reported as null.
					Bitmap bitmap = new Bitmap(IMG, width, height);
					result = bitmap;
				}
				catch (Exception)
				{
					result = null;
				}
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Returns the first line of a file in the dataset folder beside the executable, or
		/// string.Empty when the file cannot be opened or read. The parameter variable is reused,
		/// first to hold the full path and then to hold the line read.
		/// </summary>
		public static string Get_First_Value_Of_Dataset(string Dataset)
		{
			string result;
			try
			{
				// The name is appended without validation. For example, "list.txt" becomes
				// StartupPath + "\dataset\list.txt". A name holding further separators reaches
				// into subfolders the same way.
				Dataset = Application.StartupPath + "\\dataset\\" + Dataset;
				StreamReader streamReader = new StreamReader(Dataset);
				// On an empty file StreamReader.ReadLine returns null, so the result is null
				// rather than string.Empty. Callers must treat both values as "no value".
				Dataset = streamReader.ReadLine();
				streamReader.Dispose();
				result = Dataset;
			}
			catch (Exception)
			{
				// Every failure to open or read, such as a missing folder, missing file or locked
				// file, ends here and yields string.Empty.
				result = string.Empty;
			}
			return result;
		}

		
		/// <summary>
		/// Reports whether any barcode or text element on the panels used by this orientation draws
		/// from MyDataSet. It searches the static panel instances, not panels passed in, and
		/// returns on the first match. Panels are searched in this order: Child1, Child4, Child2,
		/// Child3.
		/// </summary>
		public static bool CHECK_DATASET_ISIN_USE(string MyDataSet, Card_Orientation MyCard_Orentation)
		{
			bool result;
			// The foreach casts every child control to UserControl2, so a panel holding any other
			// control type throws InvalidCastException. No try block surrounds these loops, so
			// that exception reaches the caller.
			foreach (UserControl2 userControl in Child1.child.Controls)
			{
				// Only elements named exactly "barcode" or "TextLabel" are considered. Among them,
				// only the "DataSet" and "Series" sources count, so an element bound to "Excel"
				// never marks a dataset as in use.
				if (userControl.Name == "barcode" || userControl.Name == "TextLabel")
				{
					if (userControl.barsource == "DataSet" || userControl.barsource == "Series")
					{
						// String == compares ordinally and case-sensitively, so "Names" and
						// "names" are different datasets here.
						if (userControl.bardataset == MyDataSet)
						{
							result = true;
							return result;
						}
					}
				}
			}
			// The back panel Child4 takes part for the two half and two quarter orientations. For
			// a Front card only Child1 is searched.
			if (MyCard_Orentation == Card_Orientation.HalfSide || MyCard_Orentation == Card_Orientation.HalfTop || MyCard_Orentation == Card_Orientation.QuaterSide || MyCard_Orentation == Card_Orientation.QuaterTop)
			{
				foreach (UserControl2 userControl2 in Child4.child4.Controls)
				{
					if (userControl2.Name == "barcode" || userControl2.Name == "TextLabel")
					{
						if (userControl2.barsource == "DataSet" || userControl2.barsource == "Series")
						{
							if (userControl2.bardataset == MyDataSet)
							{
								result = true;
								return result;
							}
						}
					}
				}
			}
			// The inner sides exist only on QuaterSide and QuaterTop cards.
			if (MyCard_Orentation == Card_Orientation.QuaterSide || MyCard_Orentation == Card_Orientation.QuaterTop)
			{
				// Child2 is searched before Child3, the same order in which the Value_Changer
				// methods fill them.
				foreach (UserControl2 userControl3 in Child2.child2.Controls)
				{
					if (userControl3.Name == "barcode" || userControl3.Name == "TextLabel")
					{
						if (userControl3.barsource == "DataSet" || userControl3.barsource == "Series")
						{
							if (userControl3.bardataset == MyDataSet)
							{
								result = true;
								return result;
							}
						}
					}
				}
				foreach (UserControl2 userControl4 in Child3.child3.Controls)
				{
					if (userControl4.Name == "barcode" || userControl4.Name == "TextLabel")
					{
						if (userControl4.barsource == "DataSet" || userControl4.barsource == "Series")
						{
							if (userControl4.bardataset == MyDataSet)
							{
								result = true;
								return result;
							}
						}
					}
				}
			}
			// Reached only when no searched panel held a matching element. This includes an empty
			// panel, or a dataset name that appears only on panels this orientation skips.
			result = false;
			return result;
		}

		
		/// <summary>
		/// Renders the chosen sides of a card into one bitmap at MyDpi. The canvas is sized in
		/// on-screen pixels from S1, enlarged by MyDpi / 96, and each side is drawn by Export_Image
		/// at an offset. All four sides must be non-null even when only one is exported. Any
		/// exception, including one from Export_Image, makes the result null.
		/// </summary>
		public static Bitmap GET_IMAGE(Card_Orientation Mycard_orentation, Child1 S1, Child2 S2, Child3 S3, Child4 S4, Export_Side MyExportSide, ImageFormat _Image_format, System.Drawing.Text.TextRenderingHint MyTextRenderingHint, int MyDpi)
		{
			Bitmap result;
			try
			{
				Bitmap bitmap = null;
				float widthxp = 1f;
				float heightxp = 1f;
				int resolution = MyDpi;
				// Both axes share one factor. At 300 DPI the factor is 300 / 96 = 3.125; at 96 DPI
				// it is 1, so the output matches the on-screen pixel size.
				widthxp = (float)MyDpi / 96f;
				heightxp = (float)MyDpi / 96f;
				// If any side is null this block is skipped and bitmap stays null. The
				// SetResolution call below then throws, and the catch turns that into a null
				// result.
				if (S1 != null && S2 != null && S3 != null && S4 != null)
				{
					if (Mycard_orentation == Card_Orientation.HalfSide && MyExportSide == Export_Side.All)
					{
						// HalfSide with all sides puts two panels side by side, so the canvas is
						// two S1 widths wide and one S1 height tall.
						bitmap = new Bitmap(S1.Width * 2, S1.Height);
					}
					else if (Mycard_orentation == Card_Orientation.HalfTop && MyExportSide == Export_Side.All)
					{
						// HalfTop with all sides stacks two panels vertically, so the canvas is
						// one S1 width wide and two S1 heights tall.
						bitmap = new Bitmap(S1.Width, S1.Height * 2);
					}
					else if ((Mycard_orentation == Card_Orientation.QuaterSide || Mycard_orentation == Card_Orientation.QuaterTop) && MyExportSide == Export_Side.All)
					{
						// Both quarter orientations with all sides lay four panels in a 2 x 2
						// grid. Every panel is assumed to share S1's size, since only S1's
						// dimensions are used.
						bitmap = new Bitmap(S1.Width * 2, S1.Height * 2);
					}
					else
					{
						// A single exported side, and every Front-card export, uses one S1-sized
						// canvas.
						bitmap = new Bitmap(S1.Width, S1.Height);
					}
					// The first bitmap only supplied the unscaled size; this one replaces it at
					// print size, truncated by the int casts. Example: HalfSide, all sides, S1 340
					// x 214, 300 DPI. The unscaled canvas is 680 x 214, scaled to 2125 x 668
					// because 668.75 truncates to 668.
					bitmap = new Bitmap((int)((float)bitmap.Width * widthxp), (int)((float)bitmap.Height * heightxp));
					Graphics graphics = Graphics.FromImage(bitmap);
					// PNG output starts fully transparent so areas no panel covers stay
					// see-through. Any other format gets an opaque white fill first, since formats
					// like JPEG and BMP do not carry an alpha channel.
					if (_Image_format == ImageFormat.Png)
					{
						graphics.Clear(Color.Transparent);
					}
					else
					{
						graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, bitmap.Width, bitmap.Height));
					}
					// A Front card draws S1 only for All or Front. Any other side on a Front card
					// leaves the canvas blank: transparent for PNG, white for other formats.
					if (Mycard_orentation == Card_Orientation.Front && (MyExportSide == Export_Side.All || MyExportSide == Export_Side.Front))
					{
						Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), false, widthxp, heightxp);
					}
					// For HalfSide with all sides, S4 goes on the left and S1 on the right at x =
					// S1.Width. Offsets are given in unscaled pixels, and the scale factors travel
					// with them into Export_Image.
					if (Mycard_orentation == Card_Orientation.HalfSide)
					{
						if (MyExportSide == Export_Side.All)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), false, widthxp, heightxp);
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF((float)S1.Width, 0f), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Front)
						{
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Back)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), false, widthxp, heightxp);
						}
					}
					// HalfTop with all sides puts S4 on top and S1 below at y = S1.Height. Only in
					// this combined layout does S4 get true as the fourth argument. When exported
					// alone, S4 is drawn with false.
					if (Mycard_orentation == Card_Orientation.HalfTop)
					{
						if (MyExportSide == Export_Side.All)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), true, widthxp, heightxp);
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, (float)S1.Height), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Front)
						{
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Back)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), false, widthxp, heightxp);
						}
					}
					// QuaterSide with all sides fills the 2 x 2 grid as follows: S3 top-left, S2
					// top-right, S4 bottom-left and S1 bottom-right. The two top panels pass true
					// as the fourth argument, the bottom two pass false. The single-side cases
					// below each draw one panel at the origin with false.
					if (Mycard_orentation == Card_Orientation.QuaterSide)
					{
						if (MyExportSide == Export_Side.All)
						{
							Export_Image.MyPrint_Card_Funtion_Child_3(graphics, S3, new PointF(0f, 0f), true, widthxp, heightxp);
							Export_Image.MyPrint_Card_Funtion_Child_2(graphics, S2, new PointF((float)S1.Width, 0f), true, widthxp, heightxp);
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, (float)S1.Height), false, widthxp, heightxp);
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF((float)S1.Width, (float)S1.Height), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Front)
						{
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Back)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Inner_Left)
						{
							Export_Image.MyPrint_Card_Funtion_Child_2(graphics, S2, new PointF(0f, 0f), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Inner_Right)
						{
							Export_Image.MyPrint_Card_Funtion_Child_3(graphics, S3, new PointF(0f, 0f), false, widthxp, heightxp);
						}
					}
					// QuaterTop uses the same grid with a different arrangement: S3 top-left, S4
					// top-right, S2 bottom-left and S1 bottom-right. Every panel except S1 passes
					// true. Export_Side values that no branch of the current orientation handles
					// leave the canvas blank.
					if (Mycard_orentation == Card_Orientation.QuaterTop)
					{
						if (MyExportSide == Export_Side.All)
						{
							Export_Image.MyPrint_Card_Funtion_Child_3(graphics, S3, new PointF(0f, 0f), true, widthxp, heightxp);
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF((float)S1.Width, 0f), true, widthxp, heightxp);
							Export_Image.MyPrint_Card_Funtion_Child_2(graphics, S2, new PointF(0f, (float)S1.Height), true, widthxp, heightxp);
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF((float)S1.Width, (float)S1.Height), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Front)
						{
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Back)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Inner_Left)
						{
							Export_Image.MyPrint_Card_Funtion_Child_2(graphics, S2, new PointF(0f, 0f), false, widthxp, heightxp);
						}
						if (MyExportSide == Export_Side.Inner_Right)
						{
							Export_Image.MyPrint_Card_Funtion_Child_3(graphics, S3, new PointF(0f, 0f), false, widthxp, heightxp);
						}
					}
					// The Graphics object is released before the bitmap is handed back. This
					// flushes drawing and frees the GDI+ handle, leaving the caller as the
					// bitmap's only owner.
					graphics.Dispose();
					graphics = null;
				}
				// Sets the DPI metadata to match the pixel scaling. A 2125-pixel-wide image tagged
				// 300 DPI therefore prints 2125 / 300 ≈ 7.08 inches wide, the same physical size
				// as 680 pixels at 96 DPI.
				bitmap.SetResolution((float)resolution, (float)resolution);
				result = bitmap;
			}
			catch (Exception)
			{
				// Any failure, from a null side to an allocation error on a very large canvas,
				// reaches the caller as null.
				result = null;
			}
			return result;
		}

		
		/// <summary>
		/// Writes row Index into the bound elements of the panels passed in, choosing panels by
		/// orientation as CHECK_DATASET_ISIN_USE does. Series labels and DataSet barcodes read
		/// Binding_Data_Table by column name. Excel labels read Excel_Table by column number. Each
		/// element fails on its own: a bad value clears that label's text or sets that barcode's
		/// img to null, and the loop continues.
		/// </summary>
		public static void Value_Changer(int Index, DataTable Binding_Data_Table, DataTable Excel_Table, bool Enable_Excel_Binding, Card_Orientation MyCard_Orientation, Child1 Side1, Child2 Side2, Child3 Side3, Child4 Side4)
		{
			// These locals are shared by every loop below. Each use assigns them before reading
			// them, so no value carries from one element to the next.
			string columnName = string.Empty;
			int columnIndex = 0;
			int rowIndex = Index;
			// As in CHECK_DATASET_ISIN_USE, every child control must be a UserControl2. A control
			// of any other type throws from the foreach cast, outside every try in this method.
			foreach (UserControl2 userControl in Side1.Controls)
			{
				if (userControl.Name == "TextLabel")
				{
					// A Series label takes its text from the column named by bardataset.
					// Surrounding whitespace is trimmed here, unlike in Value_Changer_For_Export.
					if (userControl.barsource == "Series")
					{
						try
						{
							columnName = userControl.bardataset;
							// DataColumnCollection.IndexOf returns -1 for an unknown name. The row
							// indexer then throws, and the catch clears the text. A row index past
							// the table's end ends the same way.
							columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
							userControl.text = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]).Trim();
						}
						catch (Exception)
						{
							userControl.text = "";
						}
					}
					// For an Excel label, bardataset holds a zero-based column number as text, not
					// a column name.
					if (userControl.barsource == "Excel")
					{
						if (Enable_Excel_Binding)
						{
							try
							{
								// For example, bardataset "2" reads the third column of row Index.
								// Text such as "B" fails int.Parse and clears the label.
								columnIndex = int.Parse(userControl.bardataset);
								userControl.text = Convert.ToString(Excel_Table.Rows[rowIndex][columnIndex]).Trim();
							}
							catch (Exception)
							{
								userControl.text = "";
							}
						}
						else if (Excel_Table != null)
						{
							// With Excel binding off, every row shows row 0 of the sheet. When
							// binding is off and Excel_Table is null, neither branch runs and the
							// label keeps its previous text.
							try
							{
								columnIndex = int.Parse(userControl.bardataset);
								userControl.text = Convert.ToString(Excel_Table.Rows[0][columnIndex]).Trim();
							}
							catch (Exception)
							{
								userControl.text = "";
							}
						}
					}
				}
				// Only barcodes whose source is "DataSet" are regenerated. A barcode with any
				// other source keeps its current image untouched.
				if (userControl.Name == "barcode" && userControl.barsource == "DataSet")
				{
					try
					{
						string barcodeValue = string.Empty;
						columnName = userControl.bardataset;
						columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
						barcodeValue = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]).Trim();
						// A value that is empty or only whitespace removes the barcode image
						// instead of encoding an empty string. A DBNull cell converts to "" and
						// lands here too.
						if (barcodeValue.Trim().Length > 0)
						{
							try
							{
								// Tabs are stripped from the middle of the value as well, since
								// Trim has already removed only the ones at the ends. For example,
								// "12\t34" encodes as "1234".
								barcodeValue = barcodeValue.Replace("\t", "");
								Barcode barcode = new Barcode();
								barcode.LabelFont = userControl.duptxtfont;
								string labelLocation = userControl.barlblloc.ToString().Trim().ToUpper();
								// The match is on upper-cased text, so "topLeft" works. Any
								// unrecognised or empty setting falls to BOTTOMCENTER.
								switch (labelLocation)
								{
								case "BOTTOMLEFT":
									barcode.LabelPosition = LabelPositions.BOTTOMLEFT;
									break;
								case "BOTTOMRIGHT":
									barcode.LabelPosition = LabelPositions.BOTTOMRIGHT;
									break;
								case "TOPCENTER":
									barcode.LabelPosition = LabelPositions.TOPCENTER;
									break;
								case "TOPLEFT":
									barcode.LabelPosition = LabelPositions.TOPLEFT;
									break;
								case "TOPRIGHT":
									barcode.LabelPosition = LabelPositions.TOPRIGHT;
									break;
								default:
									barcode.LabelPosition = LabelPositions.BOTTOMCENTER;
									break;
								}
								// Matching is on lower-cased text. Anything other than left or
								// right, including "center", gives CENTER.
								string alignment = userControl.baralign.Trim().ToLower();
								switch (alignment)
								{
								case "left":
									barcode.Alignment = AlignmentPositions.LEFT;
									break;
								case "right":
									barcode.Alignment = AlignmentPositions.RIGHT;
									break;
								default:
									barcode.Alignment = AlignmentPositions.CENTER;
									break;
								}
								// Names must match exactly, case and spacing included, after
								// trimming the ends. For example, "code 128" matches nothing and
								// leaves TYPE.UNSPECIFIED, which is still passed to Encode below.
								TYPE barcodeType = TYPE.UNSPECIFIED;
								switch (userControl.barencode.ToString().Trim())
								{
								case "UPC-A":
									barcodeType = TYPE.UPCA;
									break;
								case "UPC-E":
									barcodeType = TYPE.UPCE;
									break;
								case "UPC 2 Digit Ext.":
									barcodeType = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
									break;
								case "UPC 5 Digit Ext.":
									barcodeType = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
									break;
								case "EAN-13":
									barcodeType = TYPE.EAN13;
									break;
								case "JAN-13":
									barcodeType = TYPE.JAN13;
									break;
								case "EAN-8":
									barcodeType = TYPE.EAN8;
									break;
								case "ITF-14":
									barcodeType = TYPE.ITF14;
									break;
								case "Codabar":
									barcodeType = TYPE.Codabar;
									break;
								case "PostNet":
									barcodeType = TYPE.PostNet;
									break;
								case "Bookland/ISBN":
									barcodeType = TYPE.BOOKLAND;
									break;
								case "Code 11":
									barcodeType = TYPE.CODE11;
									break;
								case "Code 39":
									barcodeType = TYPE.CODE39;
									break;
								case "Code 39 Extended":
									barcodeType = TYPE.CODE39Extended;
									break;
								case "Code 93":
									barcodeType = TYPE.CODE93;
									break;
								case "LOGMARS":
									barcodeType = TYPE.LOGMARS;
									break;
								case "MSI":
									barcodeType = TYPE.MSI_Mod10;
									break;
								case "Interleaved 2 of 5":
									barcodeType = TYPE.Interleaved2of5;
									break;
								case "Standard 2 of 5":
									barcodeType = TYPE.Standard2of5;
									break;
								case "Code 128":
									barcodeType = TYPE.CODE128;
									break;
								case "Code 128-A":
									barcodeType = TYPE.CODE128A;
									break;
								case "Code 128-B":
									barcodeType = TYPE.CODE128B;
									break;
								case "Code 128-C":
									barcodeType = TYPE.CODE128C;
									break;
								case "Telepen":
									barcodeType = TYPE.TELEPEN;
									break;
								case "FIM":
									barcodeType = TYPE.FIM;
									break;
								}
								// The rotation name is parsed case-insensitively into a
								// RotateFlipType, such as "Rotate90FlipNone". An unknown name
								// throws here, and the outer catch sets img to null before any
								// encoding is tried.
								barcode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), userControl.barrotate, true);
								// The element's _bordercheck flag decides whether BarcodeLib draws
								// the human-readable label with the bars.
								barcode.IncludeLabel = userControl._bordercheck;
								// This is 96 / 25.4, screen pixels per millimetre at 96 DPI, so
								// barsize is read as millimetres.
								double pixelsPerMillimeter = 3.779527559055118;
								// Convert.ToInt32 rounds to the nearest integer rather than
								// truncating. A 50 x 15 barcode gives 50 x 3.7795 = 188.98, so 189
								// pixels wide, and 15 x 3.7795 = 56.69, so 57 pixels high.
								int barcodeWidth = Convert.ToInt32((double)userControl.barsize.Width * pixelsPerMillimeter);
								int barcodeHeight = Convert.ToInt32((double)userControl.barsize.Height * pixelsPerMillimeter);
								// Encoding is retried with a wider image after each failure, on
								// the grounds that a failure may come from too narrow a space for
								// the bars. Height stays fixed. Only a successful encode or an
								// exhausted width ends the loop.
								while (true)
								{
									try
									{
										if (!userControl.barchk)
										{
											userControl.img = barcode.Encode(barcodeType, barcodeValue.Trim(), userControl.color1, userControl.color2, barcodeWidth, barcodeHeight);
										}
										else
										{
											Bitmap barcodeBitmap = (Bitmap)barcode.Encode(barcodeType, barcodeValue.Trim(), userControl.color1, userControl.color2, barcodeWidth, barcodeHeight);
											// Every pixel sharing the colour of the top-left
											// corner becomes transparent, not just the background
											// around the bars. This works as a background cut-out
											// only while that corner shows the background colour
											// color2.
											barcodeBitmap.MakeTransparent(barcodeBitmap.GetPixel(0, 0));
											userControl.img = barcodeBitmap;
										}
										break;
									}
									catch (Exception)
									{
										// The limit is twice the parent panel's width. With a
										// parent 300 wide and a start of 189, the loop tries 189,
										// 199, … 599, then 609. Since 609 is not below 600, the
										// next failure sets img to null, after 43 attempts in all.
										if (barcodeWidth < userControl.Parent.Width * 2)
										{
											barcodeWidth += 10;
											continue;
										}
										userControl.img = null;
										break;
									}
								}
							}
							catch (Exception)
							{
								// Any failure before the loop ends here with no image, for example
								// a null font or a null baralign string.
								userControl.img = null;
							}
						}
						else
						{
							userControl.img = null;
						}
					}
					catch (Exception)
					{
						userControl.img = null;
					}
				}
			}
			// Side4 is filled for the half and quarter orientations with the same rules as Side1,
			// taking values from the same row Index.
			if (MyCard_Orientation == Card_Orientation.HalfSide || MyCard_Orientation == Card_Orientation.HalfTop || MyCard_Orientation == Card_Orientation.QuaterSide || MyCard_Orientation == Card_Orientation.QuaterTop)
			{
				foreach (UserControl2 userControl2 in Side4.Controls)
				{
					if (userControl2.Name == "TextLabel")
					{
						if (userControl2.barsource == "Series")
						{
							try
							{
								columnName = userControl2.bardataset;
								columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
								userControl2.text = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]).Trim();
							}
							catch (Exception)
							{
								userControl2.text = "";
							}
						}
						if (userControl2.barsource == "Excel")
						{
							if (Enable_Excel_Binding)
							{
								try
								{
									columnIndex = int.Parse(userControl2.bardataset);
									userControl2.text = Convert.ToString(Excel_Table.Rows[rowIndex][columnIndex]).Trim();
								}
								catch (Exception)
								{
									userControl2.text = "";
								}
							}
							else if (Excel_Table != null)
							{
								try
								{
									columnIndex = int.Parse(userControl2.bardataset);
									// This Excel fallback stores the cell without Trim, so spaces
									// around the cell value remain in this label's text. The
									// matching branches on the other sides trim.
									userControl2.text = Convert.ToString(Excel_Table.Rows[0][columnIndex]);
								}
								catch (Exception)
								{
									userControl2.text = "";
								}
							}
						}
					}
					// The barcode rules are those used for Side1: empty values clear the image,
					// names decide label position, alignment and type, and width grows on failure.
					if (userControl2.Name == "barcode" && userControl2.barsource == "DataSet")
					{
						try
						{
							string barcodeValue = string.Empty;
							columnName = userControl2.bardataset;
							columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
							barcodeValue = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]).Trim();
							if (barcodeValue.Trim().Length > 0)
							{
								try
								{
									barcodeValue = barcodeValue.Replace("\t", "");
									Barcode barcode2 = new Barcode();
									barcode2.LabelFont = userControl2.duptxtfont;
									string labelLocation = userControl2.barlblloc.ToString().Trim().ToUpper();
									switch (labelLocation)
									{
									case "BOTTOMLEFT":
										barcode2.LabelPosition = LabelPositions.BOTTOMLEFT;
										break;
									case "BOTTOMRIGHT":
										barcode2.LabelPosition = LabelPositions.BOTTOMRIGHT;
										break;
									case "TOPCENTER":
										barcode2.LabelPosition = LabelPositions.TOPCENTER;
										break;
									case "TOPLEFT":
										barcode2.LabelPosition = LabelPositions.TOPLEFT;
										break;
									case "TOPRIGHT":
										barcode2.LabelPosition = LabelPositions.TOPRIGHT;
										break;
									default:
										barcode2.LabelPosition = LabelPositions.BOTTOMCENTER;
										break;
									}
									string alignment = userControl2.baralign.Trim().ToLower();
									switch (alignment)
									{
									case "left":
										barcode2.Alignment = AlignmentPositions.LEFT;
										break;
									case "right":
										barcode2.Alignment = AlignmentPositions.RIGHT;
										break;
									default:
										barcode2.Alignment = AlignmentPositions.CENTER;
										break;
									}
									TYPE barcodeType = TYPE.UNSPECIFIED;
									switch (userControl2.barencode.ToString().Trim())
									{
									case "UPC-A":
										barcodeType = TYPE.UPCA;
										break;
									case "UPC-E":
										barcodeType = TYPE.UPCE;
										break;
									case "UPC 2 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
										break;
									case "UPC 5 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
										break;
									case "EAN-13":
										barcodeType = TYPE.EAN13;
										break;
									case "JAN-13":
										barcodeType = TYPE.JAN13;
										break;
									case "EAN-8":
										barcodeType = TYPE.EAN8;
										break;
									case "ITF-14":
										barcodeType = TYPE.ITF14;
										break;
									case "Codabar":
										barcodeType = TYPE.Codabar;
										break;
									case "PostNet":
										barcodeType = TYPE.PostNet;
										break;
									case "Bookland/ISBN":
										barcodeType = TYPE.BOOKLAND;
										break;
									case "Code 11":
										barcodeType = TYPE.CODE11;
										break;
									case "Code 39":
										barcodeType = TYPE.CODE39;
										break;
									case "Code 39 Extended":
										barcodeType = TYPE.CODE39Extended;
										break;
									case "Code 93":
										barcodeType = TYPE.CODE93;
										break;
									case "LOGMARS":
										barcodeType = TYPE.LOGMARS;
										break;
									case "MSI":
										barcodeType = TYPE.MSI_Mod10;
										break;
									case "Interleaved 2 of 5":
										barcodeType = TYPE.Interleaved2of5;
										break;
									case "Standard 2 of 5":
										barcodeType = TYPE.Standard2of5;
										break;
									case "Code 128":
										barcodeType = TYPE.CODE128;
										break;
									case "Code 128-A":
										barcodeType = TYPE.CODE128A;
										break;
									case "Code 128-B":
										barcodeType = TYPE.CODE128B;
										break;
									case "Code 128-C":
										barcodeType = TYPE.CODE128C;
										break;
									case "Telepen":
										barcodeType = TYPE.TELEPEN;
										break;
									case "FIM":
										barcodeType = TYPE.FIM;
										break;
									}
									barcode2.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), userControl2.barrotate, true);
									barcode2.IncludeLabel = userControl2._bordercheck;
									double pixelsPerMillimeter = 3.779527559055118;
									int barcodeWidth = Convert.ToInt32((double)userControl2.barsize.Width * pixelsPerMillimeter);
									int barcodeHeight = Convert.ToInt32((double)userControl2.barsize.Height * pixelsPerMillimeter);
									while (true)
									{
										try
										{
											if (!userControl2.barchk)
											{
												userControl2.img = barcode2.Encode(barcodeType, barcodeValue.Trim(), userControl2.color1, userControl2.color2, barcodeWidth, barcodeHeight);
											}
											else
											{
												Bitmap barcodeBitmap = (Bitmap)barcode2.Encode(barcodeType, barcodeValue.Trim(), userControl2.color1, userControl2.color2, barcodeWidth, barcodeHeight);
												barcodeBitmap.MakeTransparent(barcodeBitmap.GetPixel(0, 0));
												userControl2.img = barcodeBitmap;
											}
											break;
										}
										catch (Exception)
										{
											// This side's limit is likewise twice its own parent's
											// width. The Parent property must be set, or the
											// exception escapes the loop's catch and the outer
											// catch nulls the image.
											if (barcodeWidth < userControl2.Parent.Width * 2)
											{
												barcodeWidth += 10;
												continue;
											}
											userControl2.img = null;
											break;
										}
									}
								}
								catch (Exception)
								{
									userControl2.img = null;
								}
							}
							else
							{
								userControl2.img = null;
							}
						}
						catch (Exception)
						{
							userControl2.img = null;
						}
					}
				}
			}
			// The inner sides are processed only for QuaterSide and QuaterTop. The side order
			// matches CHECK_DATASET_ISIN_USE.
			if (MyCard_Orientation == Card_Orientation.QuaterSide || MyCard_Orientation == Card_Orientation.QuaterTop)
			{
				// Side2's elements follow exactly the Side1 rules, including trimming both the
				// Series and the Excel values.
				foreach (UserControl2 userControl3 in Side2.Controls)
				{
					if (userControl3.Name == "TextLabel")
					{
						if (userControl3.barsource == "Series")
						{
							try
							{
								columnName = userControl3.bardataset;
								columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
								userControl3.text = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]).Trim();
							}
							catch (Exception)
							{
								userControl3.text = "";
							}
						}
						if (userControl3.barsource == "Excel")
						{
							if (Enable_Excel_Binding)
							{
								try
								{
									columnIndex = int.Parse(userControl3.bardataset);
									userControl3.text = Convert.ToString(Excel_Table.Rows[rowIndex][columnIndex]).Trim();
								}
								catch (Exception)
								{
									userControl3.text = "";
								}
							}
							else if (Excel_Table != null)
							{
								try
								{
									columnIndex = int.Parse(userControl3.bardataset);
									userControl3.text = Convert.ToString(Excel_Table.Rows[0][columnIndex]).Trim();
								}
								catch (Exception)
								{
									userControl3.text = "";
								}
							}
						}
					}
					// The Side2 barcode is rebuilt from scratch on each call. Nothing from the
					// Barcode objects used for other sides is reused.
					if (userControl3.Name == "barcode" && userControl3.barsource == "DataSet")
					{
						try
						{
							string barcodeValue = string.Empty;
							columnName = userControl3.bardataset;
							columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
							barcodeValue = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]).Trim();
							if (barcodeValue.Trim().Length > 0)
							{
								try
								{
									barcodeValue = barcodeValue.Replace("\t", "");
									Barcode barcode3 = new Barcode();
									barcode3.LabelFont = userControl3.duptxtfont;
									string labelLocation = userControl3.barlblloc.ToString().Trim().ToUpper();
									switch (labelLocation)
									{
									case "BOTTOMLEFT":
										barcode3.LabelPosition = LabelPositions.BOTTOMLEFT;
										break;
									case "BOTTOMRIGHT":
										barcode3.LabelPosition = LabelPositions.BOTTOMRIGHT;
										break;
									case "TOPCENTER":
										barcode3.LabelPosition = LabelPositions.TOPCENTER;
										break;
									case "TOPLEFT":
										barcode3.LabelPosition = LabelPositions.TOPLEFT;
										break;
									case "TOPRIGHT":
										barcode3.LabelPosition = LabelPositions.TOPRIGHT;
										break;
									default:
										barcode3.LabelPosition = LabelPositions.BOTTOMCENTER;
										break;
									}
									string alignment = userControl3.baralign.Trim().ToLower();
									switch (alignment)
									{
									case "left":
										barcode3.Alignment = AlignmentPositions.LEFT;
										break;
									case "right":
										barcode3.Alignment = AlignmentPositions.RIGHT;
										break;
									default:
										barcode3.Alignment = AlignmentPositions.CENTER;
										break;
									}
									TYPE barcodeType = TYPE.UNSPECIFIED;
									switch (userControl3.barencode.ToString().Trim())
									{
									case "UPC-A":
										barcodeType = TYPE.UPCA;
										break;
									case "UPC-E":
										barcodeType = TYPE.UPCE;
										break;
									case "UPC 2 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
										break;
									case "UPC 5 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
										break;
									case "EAN-13":
										barcodeType = TYPE.EAN13;
										break;
									case "JAN-13":
										barcodeType = TYPE.JAN13;
										break;
									case "EAN-8":
										barcodeType = TYPE.EAN8;
										break;
									case "ITF-14":
										barcodeType = TYPE.ITF14;
										break;
									case "Codabar":
										barcodeType = TYPE.Codabar;
										break;
									case "PostNet":
										barcodeType = TYPE.PostNet;
										break;
									case "Bookland/ISBN":
										barcodeType = TYPE.BOOKLAND;
										break;
									case "Code 11":
										barcodeType = TYPE.CODE11;
										break;
									case "Code 39":
										barcodeType = TYPE.CODE39;
										break;
									case "Code 39 Extended":
										barcodeType = TYPE.CODE39Extended;
										break;
									case "Code 93":
										barcodeType = TYPE.CODE93;
										break;
									case "LOGMARS":
										barcodeType = TYPE.LOGMARS;
										break;
									case "MSI":
										barcodeType = TYPE.MSI_Mod10;
										break;
									case "Interleaved 2 of 5":
										barcodeType = TYPE.Interleaved2of5;
										break;
									case "Standard 2 of 5":
										barcodeType = TYPE.Standard2of5;
										break;
									case "Code 128":
										barcodeType = TYPE.CODE128;
										break;
									case "Code 128-A":
										barcodeType = TYPE.CODE128A;
										break;
									case "Code 128-B":
										barcodeType = TYPE.CODE128B;
										break;
									case "Code 128-C":
										barcodeType = TYPE.CODE128C;
										break;
									case "Telepen":
										barcodeType = TYPE.TELEPEN;
										break;
									case "FIM":
										barcodeType = TYPE.FIM;
										break;
									}
									barcode3.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), userControl3.barrotate, true);
									barcode3.IncludeLabel = userControl3._bordercheck;
									double pixelsPerMillimeter = 3.779527559055118;
									int barcodeWidth = Convert.ToInt32((double)userControl3.barsize.Width * pixelsPerMillimeter);
									int barcodeHeight = Convert.ToInt32((double)userControl3.barsize.Height * pixelsPerMillimeter);
									while (true)
									{
										try
										{
											if (!userControl3.barchk)
											{
												userControl3.img = barcode3.Encode(barcodeType, barcodeValue.Trim(), userControl3.color1, userControl3.color2, barcodeWidth, barcodeHeight);
											}
											else
											{
												Bitmap barcodeBitmap = (Bitmap)barcode3.Encode(barcodeType, barcodeValue.Trim(), userControl3.color1, userControl3.color2, barcodeWidth, barcodeHeight);
												barcodeBitmap.MakeTransparent(barcodeBitmap.GetPixel(0, 0));
												userControl3.img = barcodeBitmap;
											}
											break;
										}
										catch (Exception)
										{
											if (barcodeWidth < userControl3.Parent.Width * 2)
											{
												barcodeWidth += 10;
												continue;
											}
											userControl3.img = null;
											break;
										}
									}
								}
								catch (Exception)
								{
									userControl3.img = null;
								}
							}
							else
							{
								userControl3.img = null;
							}
						}
						catch (Exception)
						{
							userControl3.img = null;
						}
					}
				}
				// Side3 is filled last, with the same rules as Side2.
				foreach (UserControl2 userControl4 in Side3.Controls)
				{
					if (userControl4.Name == "TextLabel")
					{
						if (userControl4.barsource == "Series")
						{
							try
							{
								columnName = userControl4.bardataset;
								columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
								userControl4.text = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]).Trim();
							}
							catch (Exception)
							{
								userControl4.text = "";
							}
						}
						if (userControl4.barsource == "Excel")
						{
							if (Enable_Excel_Binding)
							{
								try
								{
									columnIndex = int.Parse(userControl4.bardataset);
									userControl4.text = Convert.ToString(Excel_Table.Rows[rowIndex][columnIndex]).Trim();
								}
								catch (Exception)
								{
									userControl4.text = "";
								}
							}
							else if (Excel_Table != null)
							{
								try
								{
									columnIndex = int.Parse(userControl4.bardataset);
									userControl4.text = Convert.ToString(Excel_Table.Rows[0][columnIndex]).Trim();
								}
								catch (Exception)
								{
									userControl4.text = "";
								}
							}
						}
					}
					// The Side3 barcode uses the same column-name lookup as the text labels. An
					// unknown column name gives IndexOf -1 and, through the catch, a null img.
					if (userControl4.Name == "barcode" && userControl4.barsource == "DataSet")
					{
						try
						{
							string barcodeValue = string.Empty;
							columnName = userControl4.bardataset;
							columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
							barcodeValue = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]).Trim();
							if (barcodeValue.Trim().Length > 0)
							{
								try
								{
									barcodeValue = barcodeValue.Replace("\t", "");
									Barcode barcode4 = new Barcode();
									barcode4.LabelFont = userControl4.duptxtfont;
									string labelLocation = userControl4.barlblloc.ToString().Trim().ToUpper();
									switch (labelLocation)
									{
									case "BOTTOMLEFT":
										barcode4.LabelPosition = LabelPositions.BOTTOMLEFT;
										break;
									case "BOTTOMRIGHT":
										barcode4.LabelPosition = LabelPositions.BOTTOMRIGHT;
										break;
									case "TOPCENTER":
										barcode4.LabelPosition = LabelPositions.TOPCENTER;
										break;
									case "TOPLEFT":
										barcode4.LabelPosition = LabelPositions.TOPLEFT;
										break;
									case "TOPRIGHT":
										barcode4.LabelPosition = LabelPositions.TOPRIGHT;
										break;
									default:
										barcode4.LabelPosition = LabelPositions.BOTTOMCENTER;
										break;
									}
									string alignment = userControl4.baralign.Trim().ToLower();
									switch (alignment)
									{
									case "left":
										barcode4.Alignment = AlignmentPositions.LEFT;
										break;
									case "right":
										barcode4.Alignment = AlignmentPositions.RIGHT;
										break;
									default:
										barcode4.Alignment = AlignmentPositions.CENTER;
										break;
									}
									TYPE barcodeType = TYPE.UNSPECIFIED;
									switch (userControl4.barencode.ToString().Trim())
									{
									case "UPC-A":
										barcodeType = TYPE.UPCA;
										break;
									case "UPC-E":
										barcodeType = TYPE.UPCE;
										break;
									case "UPC 2 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
										break;
									case "UPC 5 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
										break;
									case "EAN-13":
										barcodeType = TYPE.EAN13;
										break;
									case "JAN-13":
										barcodeType = TYPE.JAN13;
										break;
									case "EAN-8":
										barcodeType = TYPE.EAN8;
										break;
									case "ITF-14":
										barcodeType = TYPE.ITF14;
										break;
									case "Codabar":
										barcodeType = TYPE.Codabar;
										break;
									case "PostNet":
										barcodeType = TYPE.PostNet;
										break;
									case "Bookland/ISBN":
										barcodeType = TYPE.BOOKLAND;
										break;
									case "Code 11":
										barcodeType = TYPE.CODE11;
										break;
									case "Code 39":
										barcodeType = TYPE.CODE39;
										break;
									case "Code 39 Extended":
										barcodeType = TYPE.CODE39Extended;
										break;
									case "Code 93":
										barcodeType = TYPE.CODE93;
										break;
									case "LOGMARS":
										barcodeType = TYPE.LOGMARS;
										break;
									case "MSI":
										barcodeType = TYPE.MSI_Mod10;
										break;
									case "Interleaved 2 of 5":
										barcodeType = TYPE.Interleaved2of5;
										break;
									case "Standard 2 of 5":
										barcodeType = TYPE.Standard2of5;
										break;
									case "Code 128":
										barcodeType = TYPE.CODE128;
										break;
									case "Code 128-A":
										barcodeType = TYPE.CODE128A;
										break;
									case "Code 128-B":
										barcodeType = TYPE.CODE128B;
										break;
									case "Code 128-C":
										barcodeType = TYPE.CODE128C;
										break;
									case "Telepen":
										barcodeType = TYPE.TELEPEN;
										break;
									case "FIM":
										barcodeType = TYPE.FIM;
										break;
									}
									barcode4.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), userControl4.barrotate, true);
									barcode4.IncludeLabel = userControl4._bordercheck;
									double pixelsPerMillimeter = 3.779527559055118;
									int barcodeWidth = Convert.ToInt32((double)userControl4.barsize.Width * pixelsPerMillimeter);
									int barcodeHeight = Convert.ToInt32((double)userControl4.barsize.Height * pixelsPerMillimeter);
									while (true)
									{
										try
										{
											if (!userControl4.barchk)
											{
												userControl4.img = barcode4.Encode(barcodeType, barcodeValue.Trim(), userControl4.color1, userControl4.color2, barcodeWidth, barcodeHeight);
											}
											else
											{
												Bitmap barcodeBitmap = (Bitmap)barcode4.Encode(barcodeType, barcodeValue.Trim(), userControl4.color1, userControl4.color2, barcodeWidth, barcodeHeight);
												barcodeBitmap.MakeTransparent(barcodeBitmap.GetPixel(0, 0));
												userControl4.img = barcodeBitmap;
											}
											break;
										}
										catch (Exception)
										{
											if (barcodeWidth < userControl4.Parent.Width * 2)
											{
												barcodeWidth += 10;
												continue;
											}
											userControl4.img = null;
											break;
										}
									}
								}
								catch (Exception)
								{
									userControl4.img = null;
								}
							}
							else
							{
								userControl4.img = null;
							}
						}
						catch (Exception)
						{
							userControl4.img = null;
						}
					}
				}
			}
		}

		/// <summary>
		/// Row-filling for export. It differs from Value_Changer in three ways. Series labels read
		/// row Index only when Enable_Batch_Binding is set and otherwise read row 0. No label value
		/// is trimmed. The Side1 barcode is rebuilt only in batch mode. Panel choice by
		/// orientation, the Excel rules and the barcode rules are otherwise the same.
		/// </summary>
		public static void Value_Changer_For_Export(int Index, DataTable Binding_Data_Table, DataTable Excel_Table, bool Enable_Excel_Binding, bool Enable_Batch_Binding, Card_Orientation MyCard_Orientation, Child1 Side1, Child2 Side2, Child3 Side3, Child4 Side4)
		{
			string columnName = string.Empty;
			int columnIndex = 0;
			int rowIndex = Index;
			foreach (UserControl2 userControl in Side1.Controls)
			{
				if (userControl.Name == "TextLabel")
				{
					if (userControl.barsource == "Series")
					{
						// In batch mode each exported card takes its own row. For example,
						// exporting row 3 shows the value from Rows[3].
						if (Enable_Batch_Binding)
						{
							try
							{
								columnName = userControl.bardataset;
								columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
								// The value is not trimmed, so spaces stored in the table reach
								// the label as they are.
								userControl.text = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]);
							}
							catch (Exception)
							{
								userControl.text = "";
							}
						}
						else
						{
							// Without batch binding every card shows row 0. An empty table throws
							// on the row indexer, and the label is cleared.
							try
							{
								columnName = userControl.bardataset;
								columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
								userControl.text = Convert.ToString(Binding_Data_Table.Rows[0][columnIndex]);
							}
							catch (Exception)
							{
								userControl.text = "";
							}
						}
					}
					// Excel labels ignore Enable_Batch_Binding. Only Enable_Excel_Binding decides
					// whether row Index or row 0 is read.
					if (userControl.barsource == "Excel")
					{
						if (Enable_Excel_Binding)
						{
							try
							{
								columnIndex = int.Parse(userControl.bardataset);
								userControl.text = Convert.ToString(Excel_Table.Rows[rowIndex][columnIndex]);
							}
							catch (Exception)
							{
								userControl.text = "";
							}
						}
						else if (Excel_Table != null)
						{
							try
							{
								columnIndex = int.Parse(userControl.bardataset);
								userControl.text = Convert.ToString(Excel_Table.Rows[0][columnIndex]);
							}
							catch (Exception)
							{
								userControl.text = "";
							}
						}
					}
				}
				if (userControl.Name == "barcode" && userControl.barsource == "DataSet")
				{
					try
					{
						// Outside batch mode the Side1 barcode is neither encoded nor cleared, so
						// it keeps whatever image it already had.
						if (Enable_Batch_Binding)
						{
							string barcodeValue = string.Empty;
							columnName = userControl.bardataset;
							columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
							// The value is read untrimmed. The emptiness test and the Encode call
							// trim it, so leading or trailing spaces never reach the barcode.
							barcodeValue = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]);
							if (barcodeValue.Trim().Length > 0)
							{
								try
								{
									barcodeValue = barcodeValue.Replace("\t", "");
									Barcode barcode = new Barcode();
									barcode.LabelFont = userControl.duptxtfont;
									string labelLocation = userControl.barlblloc.ToString().Trim().ToUpper();
									switch (labelLocation)
									{
									case "BOTTOMLEFT":
										barcode.LabelPosition = LabelPositions.BOTTOMLEFT;
										break;
									case "BOTTOMRIGHT":
										barcode.LabelPosition = LabelPositions.BOTTOMRIGHT;
										break;
									case "TOPCENTER":
										barcode.LabelPosition = LabelPositions.TOPCENTER;
										break;
									case "TOPLEFT":
										barcode.LabelPosition = LabelPositions.TOPLEFT;
										break;
									case "TOPRIGHT":
										barcode.LabelPosition = LabelPositions.TOPRIGHT;
										break;
									default:
										barcode.LabelPosition = LabelPositions.BOTTOMCENTER;
										break;
									}
									string alignment = userControl.baralign.Trim().ToLower();
									switch (alignment)
									{
									case "left":
										barcode.Alignment = AlignmentPositions.LEFT;
										break;
									case "right":
										barcode.Alignment = AlignmentPositions.RIGHT;
										break;
									default:
										barcode.Alignment = AlignmentPositions.CENTER;
										break;
									}
									TYPE barcodeType = TYPE.UNSPECIFIED;
									switch (userControl.barencode.ToString().Trim())
									{
									case "UPC-A":
										barcodeType = TYPE.UPCA;
										break;
									case "UPC-E":
										barcodeType = TYPE.UPCE;
										break;
									case "UPC 2 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
										break;
									case "UPC 5 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
										break;
									case "EAN-13":
										barcodeType = TYPE.EAN13;
										break;
									case "JAN-13":
										barcodeType = TYPE.JAN13;
										break;
									case "EAN-8":
										barcodeType = TYPE.EAN8;
										break;
									case "ITF-14":
										barcodeType = TYPE.ITF14;
										break;
									case "Codabar":
										barcodeType = TYPE.Codabar;
										break;
									case "PostNet":
										barcodeType = TYPE.PostNet;
										break;
									case "Bookland/ISBN":
										barcodeType = TYPE.BOOKLAND;
										break;
									case "Code 11":
										barcodeType = TYPE.CODE11;
										break;
									case "Code 39":
										barcodeType = TYPE.CODE39;
										break;
									case "Code 39 Extended":
										barcodeType = TYPE.CODE39Extended;
										break;
									case "Code 93":
										barcodeType = TYPE.CODE93;
										break;
									case "LOGMARS":
										barcodeType = TYPE.LOGMARS;
										break;
									case "MSI":
										barcodeType = TYPE.MSI_Mod10;
										break;
									case "Interleaved 2 of 5":
										barcodeType = TYPE.Interleaved2of5;
										break;
									case "Standard 2 of 5":
										barcodeType = TYPE.Standard2of5;
										break;
									case "Code 128":
										barcodeType = TYPE.CODE128;
										break;
									case "Code 128-A":
										barcodeType = TYPE.CODE128A;
										break;
									case "Code 128-B":
										barcodeType = TYPE.CODE128B;
										break;
									case "Code 128-C":
										barcodeType = TYPE.CODE128C;
										break;
									case "Telepen":
										barcodeType = TYPE.TELEPEN;
										break;
									case "FIM":
										barcodeType = TYPE.FIM;
										break;
									}
									barcode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), userControl.barrotate, true);
									barcode.IncludeLabel = userControl._bordercheck;
									double pixelsPerMillimeter = 3.779527559055118;
									int barcodeWidth = Convert.ToInt32((double)userControl.barsize.Width * pixelsPerMillimeter);
									int barcodeHeight = Convert.ToInt32((double)userControl.barsize.Height * pixelsPerMillimeter);
									while (true)
									{
										try
										{
											if (!userControl.barchk)
											{
												// Encoding here matches Value_Changer exactly, so an
												// element produces the same image through either
												// method for the same row.
												userControl.img = barcode.Encode(barcodeType, barcodeValue.Trim(), userControl.color1, userControl.color2, barcodeWidth, barcodeHeight);
											}
											else
											{
												Bitmap barcodeBitmap = (Bitmap)barcode.Encode(barcodeType, barcodeValue.Trim(), userControl.color1, userControl.color2, barcodeWidth, barcodeHeight);
												barcodeBitmap.MakeTransparent(barcodeBitmap.GetPixel(0, 0));
												userControl.img = barcodeBitmap;
											}
											break;
										}
										catch (Exception)
										{
											// Same widening limit as in Value_Changer: twice the
											// parent's width, rising in steps of 10 pixels.
											if (barcodeWidth < userControl.Parent.Width * 2)
											{
												barcodeWidth += 10;
												continue;
											}
											userControl.img = null;
											break;
										}
									}
								}
								catch (Exception)
								{
									userControl.img = null;
								}
							}
							else
							{
								userControl.img = null;
							}
						}
					}
					catch (Exception)
					{
						userControl.img = null;
					}
				}
			}
			if (MyCard_Orientation == Card_Orientation.HalfSide || MyCard_Orientation == Card_Orientation.HalfTop || MyCard_Orientation == Card_Orientation.QuaterSide || MyCard_Orientation == Card_Orientation.QuaterTop)
			{
				// Side4's labels follow the batch rule for Series and the Excel rule as on Side1.
				foreach (UserControl2 userControl2 in Side4.Controls)
				{
					if (userControl2.Name == "TextLabel")
					{
						if (userControl2.barsource == "Series")
						{
							// Batch mode again picks row Index for Series labels on this side.
							// Otherwise row 0 is used.
							if (Enable_Batch_Binding)
							{
								try
								{
									columnName = userControl2.bardataset;
									columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
									userControl2.text = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]);
								}
								catch (Exception)
								{
									userControl2.text = "";
								}
							}
							else
							{
								try
								{
									columnName = userControl2.bardataset;
									columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
									userControl2.text = Convert.ToString(Binding_Data_Table.Rows[0][columnIndex]);
								}
								catch (Exception)
								{
									userControl2.text = "";
								}
							}
						}
						if (userControl2.barsource == "Excel")
						{
							if (Enable_Excel_Binding)
							{
								try
								{
									columnIndex = int.Parse(userControl2.bardataset);
									userControl2.text = Convert.ToString(Excel_Table.Rows[rowIndex][columnIndex]);
								}
								catch (Exception)
								{
									userControl2.text = "";
								}
							}
							else if (Excel_Table != null)
							{
								try
								{
									columnIndex = int.Parse(userControl2.bardataset);
									userControl2.text = Convert.ToString(Excel_Table.Rows[0][columnIndex]);
								}
								catch (Exception)
								{
									userControl2.text = "";
								}
							}
						}
					}
					// This barcode has no Enable_Batch_Binding check and always reads row Index,
					// unlike the Side1 barcode. With batch binding off, the Side4 barcode
					// therefore still follows the export row.
					if (userControl2.Name == "barcode" && userControl2.barsource == "DataSet")
					{
						try
						{
							string barcodeValue = string.Empty;
							columnName = userControl2.bardataset;
							columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
							// If Index is past the table's end, the indexer throws and the outer
							// catch sets img to null, so the barcode disappears instead of keeping
							// its old image.
							barcodeValue = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]);
							if (barcodeValue.Trim().Length > 0)
							{
								try
								{
									barcodeValue = barcodeValue.Replace("\t", "");
									Barcode barcode2 = new Barcode();
									barcode2.LabelFont = userControl2.duptxtfont;
									string labelLocation = userControl2.barlblloc.ToString().Trim().ToUpper();
									switch (labelLocation)
									{
									case "BOTTOMLEFT":
										barcode2.LabelPosition = LabelPositions.BOTTOMLEFT;
										break;
									case "BOTTOMRIGHT":
										barcode2.LabelPosition = LabelPositions.BOTTOMRIGHT;
										break;
									case "TOPCENTER":
										barcode2.LabelPosition = LabelPositions.TOPCENTER;
										break;
									case "TOPLEFT":
										barcode2.LabelPosition = LabelPositions.TOPLEFT;
										break;
									case "TOPRIGHT":
										barcode2.LabelPosition = LabelPositions.TOPRIGHT;
										break;
									default:
										barcode2.LabelPosition = LabelPositions.BOTTOMCENTER;
										break;
									}
									string alignment = userControl2.baralign.Trim().ToLower();
									switch (alignment)
									{
									case "left":
										barcode2.Alignment = AlignmentPositions.LEFT;
										break;
									case "right":
										barcode2.Alignment = AlignmentPositions.RIGHT;
										break;
									default:
										barcode2.Alignment = AlignmentPositions.CENTER;
										break;
									}
									TYPE barcodeType = TYPE.UNSPECIFIED;
									switch (userControl2.barencode.ToString().Trim())
									{
									case "UPC-A":
										barcodeType = TYPE.UPCA;
										break;
									case "UPC-E":
										barcodeType = TYPE.UPCE;
										break;
									case "UPC 2 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
										break;
									case "UPC 5 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
										break;
									case "EAN-13":
										barcodeType = TYPE.EAN13;
										break;
									case "JAN-13":
										barcodeType = TYPE.JAN13;
										break;
									case "EAN-8":
										barcodeType = TYPE.EAN8;
										break;
									case "ITF-14":
										barcodeType = TYPE.ITF14;
										break;
									case "Codabar":
										barcodeType = TYPE.Codabar;
										break;
									case "PostNet":
										barcodeType = TYPE.PostNet;
										break;
									case "Bookland/ISBN":
										barcodeType = TYPE.BOOKLAND;
										break;
									case "Code 11":
										barcodeType = TYPE.CODE11;
										break;
									case "Code 39":
										barcodeType = TYPE.CODE39;
										break;
									case "Code 39 Extended":
										barcodeType = TYPE.CODE39Extended;
										break;
									case "Code 93":
										barcodeType = TYPE.CODE93;
										break;
									case "LOGMARS":
										barcodeType = TYPE.LOGMARS;
										break;
									case "MSI":
										barcodeType = TYPE.MSI_Mod10;
										break;
									case "Interleaved 2 of 5":
										barcodeType = TYPE.Interleaved2of5;
										break;
									case "Standard 2 of 5":
										barcodeType = TYPE.Standard2of5;
										break;
									case "Code 128":
										barcodeType = TYPE.CODE128;
										break;
									case "Code 128-A":
										barcodeType = TYPE.CODE128A;
										break;
									case "Code 128-B":
										barcodeType = TYPE.CODE128B;
										break;
									case "Code 128-C":
										barcodeType = TYPE.CODE128C;
										break;
									case "Telepen":
										barcodeType = TYPE.TELEPEN;
										break;
									case "FIM":
										barcodeType = TYPE.FIM;
										break;
									}
									barcode2.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), userControl2.barrotate, true);
									barcode2.IncludeLabel = userControl2._bordercheck;
									double pixelsPerMillimeter = 3.779527559055118;
									int barcodeWidth = Convert.ToInt32((double)userControl2.barsize.Width * pixelsPerMillimeter);
									int barcodeHeight = Convert.ToInt32((double)userControl2.barsize.Height * pixelsPerMillimeter);
									while (true)
									{
										try
										{
											if (!userControl2.barchk)
											{
												userControl2.img = barcode2.Encode(barcodeType, barcodeValue.Trim(), userControl2.color1, userControl2.color2, barcodeWidth, barcodeHeight);
											}
											else
											{
												Bitmap barcodeBitmap = (Bitmap)barcode2.Encode(barcodeType, barcodeValue.Trim(), userControl2.color1, userControl2.color2, barcodeWidth, barcodeHeight);
												barcodeBitmap.MakeTransparent(barcodeBitmap.GetPixel(0, 0));
												userControl2.img = barcodeBitmap;
											}
											break;
										}
										catch (Exception)
										{
											// The same 10-pixel widening up to twice the parent
											// width decides when this side's barcode gives up.
											if (barcodeWidth < userControl2.Parent.Width * 2)
											{
												barcodeWidth += 10;
												continue;
											}
											userControl2.img = null;
											break;
										}
									}
								}
								catch (Exception)
								{
									userControl2.img = null;
								}
							}
							else
							{
								userControl2.img = null;
							}
						}
						catch (Exception)
						{
							userControl2.img = null;
						}
					}
				}
			}
			// The inner sides are processed only for QuaterSide and QuaterTop, in the same order as
			// Value_Changer.
			if (MyCard_Orientation == Card_Orientation.QuaterSide || MyCard_Orientation == Card_Orientation.QuaterTop)
			{
				// Side2 labels apply the same batch and Excel rules as Side1 and Side4.
				foreach (UserControl2 userControl3 in Side2.Controls)
				{
					if (userControl3.Name == "TextLabel")
					{
						if (userControl3.barsource == "Series")
						{
							if (Enable_Batch_Binding)
							{
								try
								{
									columnName = userControl3.bardataset;
									columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
									userControl3.text = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]);
								}
								catch (Exception)
								{
									userControl3.text = "";
								}
							}
							else
							{
								try
								{
									columnName = userControl3.bardataset;
									columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
									userControl3.text = Convert.ToString(Binding_Data_Table.Rows[0][columnIndex]);
								}
								catch (Exception)
								{
									userControl3.text = "";
								}
							}
						}
						if (userControl3.barsource == "Excel")
						{
							if (Enable_Excel_Binding)
							{
								try
								{
									columnIndex = int.Parse(userControl3.bardataset);
									userControl3.text = Convert.ToString(Excel_Table.Rows[rowIndex][columnIndex]);
								}
								catch (Exception)
								{
									userControl3.text = "";
								}
							}
							else if (Excel_Table != null)
							{
								try
								{
									columnIndex = int.Parse(userControl3.bardataset);
									userControl3.text = Convert.ToString(Excel_Table.Rows[0][columnIndex]);
								}
								catch (Exception)
								{
									userControl3.text = "";
								}
							}
						}
					}
					// Like Side4, Side2's barcode always reads row Index, whatever
					// Enable_Batch_Binding says.
					if (userControl3.Name == "barcode" && userControl3.barsource == "DataSet")
					{
						try
						{
							string barcodeValue = string.Empty;
							columnName = userControl3.bardataset;
							columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
							barcodeValue = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]);
							if (barcodeValue.Trim().Length > 0)
							{
								try
								{
									barcodeValue = barcodeValue.Replace("\t", "");
									Barcode barcode3 = new Barcode();
									barcode3.LabelFont = userControl3.duptxtfont;
									string labelLocation = userControl3.barlblloc.ToString().Trim().ToUpper();
									switch (labelLocation)
									{
									case "BOTTOMLEFT":
										barcode3.LabelPosition = LabelPositions.BOTTOMLEFT;
										break;
									case "BOTTOMRIGHT":
										barcode3.LabelPosition = LabelPositions.BOTTOMRIGHT;
										break;
									case "TOPCENTER":
										barcode3.LabelPosition = LabelPositions.TOPCENTER;
										break;
									case "TOPLEFT":
										barcode3.LabelPosition = LabelPositions.TOPLEFT;
										break;
									case "TOPRIGHT":
										barcode3.LabelPosition = LabelPositions.TOPRIGHT;
										break;
									default:
										barcode3.LabelPosition = LabelPositions.BOTTOMCENTER;
										break;
									}
									string alignment = userControl3.baralign.Trim().ToLower();
									switch (alignment)
									{
									case "left":
										barcode3.Alignment = AlignmentPositions.LEFT;
										break;
									case "right":
										barcode3.Alignment = AlignmentPositions.RIGHT;
										break;
									default:
										barcode3.Alignment = AlignmentPositions.CENTER;
										break;
									}
									TYPE barcodeType = TYPE.UNSPECIFIED;
									switch (userControl3.barencode.ToString().Trim())
									{
									case "UPC-A":
										barcodeType = TYPE.UPCA;
										break;
									case "UPC-E":
										barcodeType = TYPE.UPCE;
										break;
									case "UPC 2 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
										break;
									case "UPC 5 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
										break;
									case "EAN-13":
										barcodeType = TYPE.EAN13;
										break;
									case "JAN-13":
										barcodeType = TYPE.JAN13;
										break;
									case "EAN-8":
										barcodeType = TYPE.EAN8;
										break;
									case "ITF-14":
										barcodeType = TYPE.ITF14;
										break;
									case "Codabar":
										barcodeType = TYPE.Codabar;
										break;
									case "PostNet":
										barcodeType = TYPE.PostNet;
										break;
									case "Bookland/ISBN":
										barcodeType = TYPE.BOOKLAND;
										break;
									case "Code 11":
										barcodeType = TYPE.CODE11;
										break;
									case "Code 39":
										barcodeType = TYPE.CODE39;
										break;
									case "Code 39 Extended":
										barcodeType = TYPE.CODE39Extended;
										break;
									case "Code 93":
										barcodeType = TYPE.CODE93;
										break;
									case "LOGMARS":
										barcodeType = TYPE.LOGMARS;
										break;
									case "MSI":
										barcodeType = TYPE.MSI_Mod10;
										break;
									case "Interleaved 2 of 5":
										barcodeType = TYPE.Interleaved2of5;
										break;
									case "Standard 2 of 5":
										barcodeType = TYPE.Standard2of5;
										break;
									case "Code 128":
										barcodeType = TYPE.CODE128;
										break;
									case "Code 128-A":
										barcodeType = TYPE.CODE128A;
										break;
									case "Code 128-B":
										barcodeType = TYPE.CODE128B;
										break;
									case "Code 128-C":
										barcodeType = TYPE.CODE128C;
										break;
									case "Telepen":
										barcodeType = TYPE.TELEPEN;
										break;
									case "FIM":
										barcodeType = TYPE.FIM;
										break;
									}
									barcode3.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), userControl3.barrotate, true);
									barcode3.IncludeLabel = userControl3._bordercheck;
									double pixelsPerMillimeter = 3.779527559055118;
									int barcodeWidth = Convert.ToInt32((double)userControl3.barsize.Width * pixelsPerMillimeter);
									int barcodeHeight = Convert.ToInt32((double)userControl3.barsize.Height * pixelsPerMillimeter);
									while (true)
									{
										try
										{
											if (!userControl3.barchk)
											{
												userControl3.img = barcode3.Encode(barcodeType, barcodeValue.Trim(), userControl3.color1, userControl3.color2, barcodeWidth, barcodeHeight);
											}
											else
											{
												Bitmap barcodeBitmap = (Bitmap)barcode3.Encode(barcodeType, barcodeValue.Trim(), userControl3.color1, userControl3.color2, barcodeWidth, barcodeHeight);
												barcodeBitmap.MakeTransparent(barcodeBitmap.GetPixel(0, 0));
												userControl3.img = barcodeBitmap;
											}
											break;
										}
										catch (Exception)
										{
											// Same stopping rule as on the other sides. Once the
											// width reaches twice the parent's width, the next
											// failure leaves img null.
											if (barcodeWidth < userControl3.Parent.Width * 2)
											{
												barcodeWidth += 10;
												continue;
											}
											userControl3.img = null;
											break;
										}
									}
								}
								catch (Exception)
								{
									userControl3.img = null;
								}
							}
							else
							{
								userControl3.img = null;
							}
						}
						catch (Exception)
						{
							userControl3.img = null;
						}
					}
				}
				// Side3 is processed last, with the same batch and Excel rules for labels.
				foreach (UserControl2 userControl4 in Side3.Controls)
				{
					if (userControl4.Name == "TextLabel")
					{
						if (userControl4.barsource == "Series")
						{
							if (Enable_Batch_Binding)
							{
								try
								{
									columnName = userControl4.bardataset;
									columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
									userControl4.text = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]);
								}
								catch (Exception)
								{
									userControl4.text = "";
								}
							}
							else
							{
								try
								{
									columnName = userControl4.bardataset;
									columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
									userControl4.text = Convert.ToString(Binding_Data_Table.Rows[0][columnIndex]);
								}
								catch (Exception)
								{
									userControl4.text = "";
								}
							}
						}
						if (userControl4.barsource == "Excel")
						{
							if (Enable_Excel_Binding)
							{
								try
								{
									columnIndex = int.Parse(userControl4.bardataset);
									userControl4.text = Convert.ToString(Excel_Table.Rows[rowIndex][columnIndex]);
								}
								catch (Exception)
								{
									userControl4.text = "";
								}
							}
							else if (Excel_Table != null)
							{
								try
								{
									columnIndex = int.Parse(userControl4.bardataset);
									userControl4.text = Convert.ToString(Excel_Table.Rows[0][columnIndex]);
								}
								catch (Exception)
								{
									userControl4.text = "";
								}
							}
						}
					}
					// Side3's barcode also reads row Index with no batch check, and clears its
					// image on an empty value.
					if (userControl4.Name == "barcode" && userControl4.barsource == "DataSet")
					{
						try
						{
							string barcodeValue = string.Empty;
							columnName = userControl4.bardataset;
							columnIndex = Binding_Data_Table.Columns.IndexOf(columnName);
							barcodeValue = Convert.ToString(Binding_Data_Table.Rows[rowIndex][columnIndex]);
							if (barcodeValue.Trim().Length > 0)
							{
								try
								{
									barcodeValue = barcodeValue.Replace("\t", "");
									Barcode barcode4 = new Barcode();
									barcode4.LabelFont = userControl4.duptxtfont;
									string labelLocation = userControl4.barlblloc.ToString().Trim().ToUpper();
									switch (labelLocation)
									{
									case "BOTTOMLEFT":
										barcode4.LabelPosition = LabelPositions.BOTTOMLEFT;
										break;
									case "BOTTOMRIGHT":
										barcode4.LabelPosition = LabelPositions.BOTTOMRIGHT;
										break;
									case "TOPCENTER":
										barcode4.LabelPosition = LabelPositions.TOPCENTER;
										break;
									case "TOPLEFT":
										barcode4.LabelPosition = LabelPositions.TOPLEFT;
										break;
									case "TOPRIGHT":
										barcode4.LabelPosition = LabelPositions.TOPRIGHT;
										break;
									default:
										barcode4.LabelPosition = LabelPositions.BOTTOMCENTER;
										break;
									}
									string alignment = userControl4.baralign.Trim().ToLower();
									switch (alignment)
									{
									case "left":
										barcode4.Alignment = AlignmentPositions.LEFT;
										break;
									case "right":
										barcode4.Alignment = AlignmentPositions.RIGHT;
										break;
									default:
										barcode4.Alignment = AlignmentPositions.CENTER;
										break;
									}
									TYPE barcodeType = TYPE.UNSPECIFIED;
									switch (userControl4.barencode.ToString().Trim())
									{
									case "UPC-A":
										barcodeType = TYPE.UPCA;
										break;
									case "UPC-E":
										barcodeType = TYPE.UPCE;
										break;
									case "UPC 2 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
										break;
									case "UPC 5 Digit Ext.":
										barcodeType = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
										break;
									case "EAN-13":
										barcodeType = TYPE.EAN13;
										break;
									case "JAN-13":
										barcodeType = TYPE.JAN13;
										break;
									case "EAN-8":
										barcodeType = TYPE.EAN8;
										break;
									case "ITF-14":
										barcodeType = TYPE.ITF14;
										break;
									case "Codabar":
										barcodeType = TYPE.Codabar;
										break;
									case "PostNet":
										barcodeType = TYPE.PostNet;
										break;
									case "Bookland/ISBN":
										barcodeType = TYPE.BOOKLAND;
										break;
									case "Code 11":
										barcodeType = TYPE.CODE11;
										break;
									case "Code 39":
										barcodeType = TYPE.CODE39;
										break;
									case "Code 39 Extended":
										barcodeType = TYPE.CODE39Extended;
										break;
									case "Code 93":
										barcodeType = TYPE.CODE93;
										break;
									case "LOGMARS":
										barcodeType = TYPE.LOGMARS;
										break;
									case "MSI":
										barcodeType = TYPE.MSI_Mod10;
										break;
									case "Interleaved 2 of 5":
										barcodeType = TYPE.Interleaved2of5;
										break;
									case "Standard 2 of 5":
										barcodeType = TYPE.Standard2of5;
										break;
									case "Code 128":
										barcodeType = TYPE.CODE128;
										break;
									case "Code 128-A":
										barcodeType = TYPE.CODE128A;
										break;
									case "Code 128-B":
										barcodeType = TYPE.CODE128B;
										break;
									case "Code 128-C":
										barcodeType = TYPE.CODE128C;
										break;
									case "Telepen":
										barcodeType = TYPE.TELEPEN;
										break;
									case "FIM":
										barcodeType = TYPE.FIM;
										break;
									}
									barcode4.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), userControl4.barrotate, true);
									barcode4.IncludeLabel = userControl4._bordercheck;
									double pixelsPerMillimeter = 3.779527559055118;
									int barcodeWidth = Convert.ToInt32((double)userControl4.barsize.Width * pixelsPerMillimeter);
									int barcodeHeight = Convert.ToInt32((double)userControl4.barsize.Height * pixelsPerMillimeter);
									while (true)
									{
										try
										{
											if (!userControl4.barchk)
											{
												userControl4.img = barcode4.Encode(barcodeType, barcodeValue.Trim(), userControl4.color1, userControl4.color2, barcodeWidth, barcodeHeight);
											}
											else
											{
												Bitmap barcodeBitmap = (Bitmap)barcode4.Encode(barcodeType, barcodeValue.Trim(), userControl4.color1, userControl4.color2, barcodeWidth, barcodeHeight);
												// As on every side, the top-left pixel's colour is
												// made transparent wherever it occurs when barchk is
												// set.
												barcodeBitmap.MakeTransparent(barcodeBitmap.GetPixel(0, 0));
												userControl4.img = barcodeBitmap;
											}
											break;
										}
										catch (Exception)
										{
											// Reaching twice the parent width without a successful
											// encode leaves this barcode without an image.
											if (barcodeWidth < userControl4.Parent.Width * 2)
											{
												barcodeWidth += 10;
												continue;
											}
											userControl4.img = null;
											break;
										}
									}
								}
								catch (Exception)
								{
									userControl4.img = null;
								}
							}
							else
							{
								userControl4.img = null;
							}
						}
						catch (Exception)
						{
							userControl4.img = null;
						}
					}
				}
			}
		}
	}
}
