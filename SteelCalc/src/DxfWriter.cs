/*
 * Builds a DXF drawing in memory with netDxf and writes it to FileName as an AutoCAD 2004 DXF when
 * SaveFile is called. Each drawing call multiplies its coordinates and sizes by the factor from
 * SetScale and negates y, so callers work with y growing downward while the DXF has y growing
 * upward. SetLayers and SetTextStyle fill the shared layer and style fields that later entities
 * pick up, so they should run before drawing. Lines keep the entity default layer until both
 * layers exist, while other shapes take thinLayer as it stands. Both text calls pause for a random
 * time below TimeOut after adding their entity.
 */
using AcadInterface;
using netDxf;
using netDxf.Collections;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Tables;
using System;
using System.Threading;

namespace SteelCalc {
	public class DxfWriter : IAcadWriter {
		/// <summary>
		/// Factor applied to every incoming coordinate, size and width; at 1 the input passes
		/// through unchanged.
		/// </summary>
		private double scale = 1;
		/// <summary>
		/// Collects every entity and table entry until SaveFile writes it out; nothing reaches disk
		/// before that call.
		/// </summary>
		private DxfDocument document = new DxfDocument();

		/// <summary>
		/// The setter doubles the value and the getter returns the doubled value, so setting 100
		/// makes Wait sleep between 0 and 199 ms.
		/// </summary>
		public int TimeOut { get => timeOut; set => timeOut = value * 2; }
		private int timeOut;

		private Layer thickLayer;
		private Layer thinLayer;

		private TextStyle textStyle;

		public string FileName { get; set; }

		public void SaveFile() {
			document.DrawingVariables.AcadVer = DxfVersion.AutoCad2004;
			document.Save(FileName);
		}

		public void SetScale(double scale) => this.scale = scale;

		void IAcadWriter.SetLayers(string thickLineThickness, string thinLineThickness) {
			thickLayer = new Layer("Spec_Layer1") { Lineweight = GetLineWeight(thickLineThickness) };
			thinLayer = new Layer("Spec_Layer2") { Lineweight = GetLineWeight(thinLineThickness) };

			document.Layers.Add(thickLayer);
			document.Layers.Add(thinLayer);
		}

		/// <summary>
		/// Maps text such as "0.25" to a lineweight. It checks for length 4, then the character
		/// after "0.", then the exact string. "0.25" has '2' there and gives W25. "1.00" has '0'
		/// there and gives W100. Null, other lengths such as "0.5", and unlisted values such as
		/// "0.45" give Default.
		/// </summary>
		private netDxf.Lineweight GetLineWeight(string thickness) {
			if(thickness != null) {
				switch(thickness.Length) {
					case 4:
						switch(thickness[2]) {
							case '0':
								switch(thickness) {
									case "0.05":
										return Lineweight.W5;

									case "0.09":
										return Lineweight.W9;

									case "1.00":
										return Lineweight.W100;
								}
								break;
							case '1':
								switch(thickness) {
									case "0.13":
										return Lineweight.W13;

									case "0.15":
										return Lineweight.W15;

									case "0.18":
										return Lineweight.W18;
								}
								break;
							case '2':
								switch(thickness) {
									case "0.20":
										return Lineweight.W20;

									case "0.25":
										return Lineweight.W25;
								}
								break;
							case '3':
								switch(thickness) {
									case "0.30":
										return Lineweight.W30;

									case "0.35":
										return Lineweight.W35;
								}
								break;
							case '4':
								switch(thickness) {
									case "0.40":
										return Lineweight.W40;
								}
								break;
							case '5':
								switch(thickness) {
									case "0.50":
										return Lineweight.W50;

									case "0.53":
										return Lineweight.W53;
								}
								break;
							case '6':
								switch(thickness) {
									case "0.60":
										return Lineweight.W60;
								}
								break;
							case '7':
								switch(thickness) {
									case "0.70":
										return Lineweight.W70;
								}
								break;
							case '8':
								switch(thickness) {
									case "0.80":
										return Lineweight.W80;
								}
								break;
							case '9':
								switch(thickness) {
									case "0.90":
										return Lineweight.W90;
								}
								break;
						}
						break;
				}
			}
			return Lineweight.Default;
		}

		/// <summary>
		/// Returns true when the requested font was accepted. If building or adding the style
		/// throws, it falls back to the "txt.shx" shape font under the same style name and returns
		/// false, so textStyle is set either way.
		/// </summary>
		bool IAcadWriter.SetTextStyle(string fontName, bool bold, bool italic) {
			bool result = false;
			try {
				textStyle = new TextStyle("Spec_Text", fontName);
				document.TextStyles.Add(textStyle);
				result = true;
			} catch {
				textStyle = new TextStyle("Spec_Text", "txt.shx");
				document.TextStyles.Add(textStyle);
			}
			return result;
		}

		void IAcadWriter.HorLine(double y, double start_x, double delta_x, bool isThickLine) {
			// With scale 2, y 10, start_x 5 and delta_x 20, the line runs from (10, -20) to (50,
			// -20).
			y = -y * scale;
			start_x *= scale;
			double end_x = start_x + delta_x * scale;
			Line line = new Line(new netDxf.Vector2(start_x, y), new netDxf.Vector2(end_x, y));
			if(thinLayer != null && thickLayer != null) {
				if(isThickLine) {
					line.Layer = thickLayer;
				} else {
					line.Layer = thinLayer;
				}
			}
			document.Entities.Add(line);
		}

		void IAcadWriter.VerLine(double x, double start_y, double delta_y, bool isThickLine) {
			x *= scale;
			start_y = -start_y * scale;
			// Subtracting after the y flip makes a positive delta_y extend downward in the DXF,
			// which is the same direction as the caller's y. With scale 1, start_y 10 and delta_y
			// 5, the line runs from -10 to -15.
			double end_y = start_y - delta_y * scale;
			Line line = new Line(new netDxf.Vector2(x, start_y), new netDxf.Vector2(x, end_y));
			if(thinLayer != null && thickLayer != null) {
				if(isThickLine) {
					line.Layer = thickLayer;
				} else {
					line.Layer = thinLayer;
				}
			}
			document.Entities.Add(line);
		}

		/// <summary>
		/// Each row is read as [x, y], so each row needs at least two values. A null or empty array
		/// adds nothing. The width is scaled like the coordinates.
		/// </summary>
		void IAcadWriter.PolyLine(double[][] points, double thickness) {
			if(points != null && points.Length > 0) {
				Polyline2D polyline = new Polyline2D { Layer = thinLayer };
				for(int i = 0; i < points.Length; i++) {
					polyline.Vertexes.Add(new Polyline2DVertex(points[i][0] * scale, -points[i][1] * scale));
				}
				polyline.SetConstantWidth(thickness * scale);
				document.Entities.Add(polyline);
			}
		}

		void IAcadWriter.Rectangle(double startX, double startY, double width, double height, double thickness) {
			startX *= scale;
			startY = -startY * scale;
			width *= scale;
			height *= scale;
			Polyline2D rectangle = new Polyline2D { Layer = thinLayer, IsClosed = true };
			rectangle.Vertexes.Add(new Polyline2DVertex(startX, startY));
			// Height is added after the flip, so the rectangle extends upward in the DXF. With
			// scale 1, startY 10 and height 4, it spans DXF y -10 to -6, which is caller y 10 down
			// to 6.
			rectangle.Vertexes.Add(new Polyline2DVertex(startX, startY + height));
			rectangle.Vertexes.Add(new Polyline2DVertex(startX + width, startY + height));
			rectangle.Vertexes.Add(new Polyline2DVertex(startX + width, startY));
			rectangle.SetConstantWidth(thickness * scale);
			document.Entities.Add(rectangle);
		}

		void IAcadWriter.Circle(double center_x, double center_y, double radius) {
			center_x *= scale;
			center_y = -center_y * scale;
			radius *= scale;
			Circle circle = new Circle(new netDxf.Vector2(center_x, center_y), radius) { Layer = thinLayer };
			document.Entities.Add(circle);
		}

		void IAcadWriter.SimpleText(string str, double x, double y, double fontHeight, Alignment alignment, double rotation) {
			if(string.IsNullOrEmpty(str)) {
				return;
			}
			x *= scale;
			y = -y * scale;
			fontHeight *= scale;
			Text text = new Text(str, new netDxf.Vector2(x, y), fontHeight) { Style = textStyle, Layer = thinLayer };
			// BASE_LINE_ALIGN and any unlisted value leave the Text default alignment unchanged.
			switch(alignment) {
				case Alignment.TOP_LEFT:
					text.Alignment = TextAlignment.TopLeft;
					break;

				case Alignment.TOP_CENTER:
					text.Alignment = TextAlignment.TopCenter;
					break;

				case Alignment.TOP_RIGHT:
					text.Alignment = TextAlignment.TopRight;
					break;

				case Alignment.MIDDLE_LEFT:
					text.Alignment = TextAlignment.MiddleLeft;
					break;

				case Alignment.MIDDLE_CENTER:
					text.Alignment = TextAlignment.MiddleCenter;
					break;

				case Alignment.MIDDLE_RIGHT:
					text.Alignment = TextAlignment.MiddleRight;
					break;

				case Alignment.BOTTOM_LEFT:
					text.Alignment = TextAlignment.BottomLeft;
					break;

				case Alignment.BOTTOM_CENTER:
					text.Alignment = TextAlignment.BottomCenter;
					break;

				case Alignment.BOTTOM_RIGHT:
					text.Alignment = TextAlignment.BottomRight;
					break;

				case Alignment.BASE_LINE_ALIGN:
				default:
					break;
			}
			// Only positive angles are applied; zero or negative rotation leaves the text
			// unrotated.
			if(rotation > 0) {
				text.Rotation = rotation;
			}
			document.Entities.Add(text);
			Wait();
		}

		void IAcadWriter.MultilineText(string str, double x, double y, double width, double fontHeight, Alignment alignment, double rotation) {
			if(string.IsNullOrEmpty(str)) {
				return;
			}
			// Windows line breaks become the MText paragraph code \P. A lone "\n" is passed
			// through unchanged.
			str = str.Replace("\r\n", "\\P");
			x *= scale;
			y = -y * scale;
			// A zero width is replaced by 100 before scaling, so with scale 2 the text box is 200
			// units wide.
			if(width == 0) {
				width = 100;
			}
			width *= scale;
			fontHeight *= scale;
			MText text = new MText() {
				Value = str,
				Position = new Vector3(x, y, 0),
				RectangleWidth = width,
				Height = fontHeight,
				Style = textStyle,
				Layer = thinLayer,
			};
			switch(alignment) {
				case Alignment.TOP_LEFT:
					text.AttachmentPoint = MTextAttachmentPoint.TopLeft;
					break;

				case Alignment.TOP_CENTER:
					text.AttachmentPoint = MTextAttachmentPoint.TopCenter;
					break;

				case Alignment.TOP_RIGHT:
					text.AttachmentPoint = MTextAttachmentPoint.TopRight;
					break;

				case Alignment.MIDDLE_LEFT:
					text.AttachmentPoint = MTextAttachmentPoint.MiddleLeft;
					break;

				case Alignment.MIDDLE_CENTER:
					text.AttachmentPoint = MTextAttachmentPoint.MiddleCenter;
					break;

				case Alignment.MIDDLE_RIGHT:
					text.AttachmentPoint = MTextAttachmentPoint.MiddleRight;
					break;

				case Alignment.BOTTOM_LEFT:
					text.AttachmentPoint = MTextAttachmentPoint.BottomLeft;
					break;

				case Alignment.BOTTOM_CENTER:
					text.AttachmentPoint = MTextAttachmentPoint.BottomCenter;
					break;

				case Alignment.BOTTOM_RIGHT:
					text.AttachmentPoint = MTextAttachmentPoint.BottomRight;
					break;

				case Alignment.BASE_LINE_ALIGN:
				default:
					break;
			}
			if(rotation > 0) {
				text.Rotation = rotation;
			}
			document.Entities.Add(text);
			Wait();
		}

		/// <summary>
		/// Skipped entirely when TimeOut is zero or negative; otherwise it blocks the calling
		/// thread.
		/// </summary>
		private void Wait() {
			if(TimeOut > 0) {
				Thread.Sleep(new Random().Next(TimeOut));
			}
		}

		/// <summary>
		/// There is no running application to open here: both arguments are ignored and an empty
		/// string is returned.
		/// </summary>
		public string TryAutocadOpen(bool CreateNewFile, int delay) => string.Empty;

		string IAcadWriter.GetVersion() => string.Empty;
	}
}
