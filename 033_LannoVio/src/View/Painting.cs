/*
 * Draws one grid cell of a chart diagram onto a GDI+ Graphics surface, using the box size, offsets
 * and spacing held in a CellProperty. Draw is the single entry point for primitives: it switches
 * on the primitive's Type and calls one private Paint_ method, which draws lines, a box or a text
 * label. Every method uses coordinates relative to the cell's own origin, where the cell spans
 * 0..Width across and 0..Height down. Most shapes share a vertical spine at StartDrawXPosition +
 * ProcessWidth / 2 and a horizontal midline at StartDrawYPosition + ProcessHeight / 2, so shapes
 * in neighbouring cells join up. Paint_Comment is called separately to write text into a comment
 * column that begins at Width.
 */
using System;
using LannoVio.Model;
using System.Drawing;

namespace LannoVio.View
{
	/// <summary>
	/// Holds one pen, one brush and one font for the lifetime of the instance; every Paint_ method
	/// reads geometry from the same CellProperty, so all shapes of a cell agree on where the spine
	/// and midline fall.
	/// </summary>
	internal class Painting
	{
		#region フィールド_プロパティ
		/// <summary>デフォルトの引き出し線文字のフォントサイズ</summary>
		private const int defaultFontSize = 9;
		/// <summary>線画用のペン</summary>
		public Pen DrawPen{ get; set; }
		/// <summary>ブラシ</summary>
		public Brush DrawBrush{ get; set; }
		/// <summary>セルの情報プロパティ</summary>
		private CellProperty m_cellPro{ get; set; }
		/// <summary>線画用のフォント</summary>
		private Font m_drawFont{ get; set; }
		#endregion
		
		
		
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="sellPro"></param>
		/// <param name="ratio"></param>
		public Painting(CellProperty sellPro, double ratio)
		{
			// Keeps the cell geometry for later paints; no size is computed or checked here, so
			// the CellProperty must already hold its widths, heights and spacings.
			this.m_cellPro = sellPro;
			// Pens.Black and Brushes.Black are shared static instances from System.Drawing;
			// callers change the colour by assigning a new Pen or Brush through the public
			// setters.
			this.DrawPen = Pens.Black;
			this.DrawBrush = Brushes.Black;
			// The label size scales with ratio, for example ratio 1.5 gives 9 * 1.5 = 13.5 points;
			// ratio is not checked, and a zero or negative size makes the Font constructor throw.
			this.m_drawFont = new Font(new FontFamily("Arial"), (float)(Painting.defaultFontSize * ratio));
		}
		#endregion
		
		
		#region メソッド
		/// <summary>
		/// 指定したプリミティブをcollectionタグに従って描画する
		/// </summary>
		/// <param name="primitive">プリミティブ</param>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isMonitor">モニタ表示ならtrue、編集エリア表示ならfalse</param>
		/// <param name="isComment">Comment編集エリア表示ならtrue、編集エリア表示ならfalse</param>
		public void Draw(Primitive primitive, Graphics g, bool isMonitor, bool isComment)
		{
			// Only the listed PrimitiveType values draw anything; any other value leaves the
			// switch without painting and without an error.
			switch (primitive.Type) {
				case PrimitiveType.NodeStart:
					{
						// The `as` cast depends on Type matching the primitive's runtime class; if
						// they differ, nodeStart is null and reading Num throws
						// NullReferenceException.
						NodeStart nodeStart = primitive as NodeStart;
						// Labels for start, common, jump and end nodes use the prefix "S" followed
						// by the node number, for example Num 3 gives "S3"; only the two
						// box-shaped nodes receive isMonitor.
						this.Paint_NodeStart(g, "S" + nodeStart.Num.ToString(), isMonitor);
						break;
					}
				case PrimitiveType.NodeCommon:
					{
						NodeCommon nodeCommon = primitive as NodeCommon;
						// A common node gets the same "S" label as a start node; the two differ
						// only in the lines drawn around the box.
						this.Paint_NodeCommon(g, "S" + nodeCommon.Num.ToString(), isMonitor);
						break;
					}
				case PrimitiveType.NodeCondition:
					{
						NodeCondition nodeCondition = primitive as NodeCondition;
						// Condition nodes are the only ones labelled with "J" instead of "S", for
						// example "J2".
						this.Paint_NodeCondition(g, "J" + nodeCondition.Num.ToString());
						break;
					}
				case PrimitiveType.NodeJump:
					{
						NodeJump nodeJump = primitive as NodeJump;
						// Jump and end nodes have no box, so the monitor flag has no effect on
						// them and is not passed.
						this.Paint_NodeJump(g, "S" + nodeJump.Num.ToString());
						break;
					}
				case PrimitiveType.NodeEnd:
					{
						NodeEnd nodeEnd = primitive as NodeEnd;
						this.Paint_NodeEnd(g, "S" + nodeEnd.Num.ToString());
						break;
					}
				// The Left and Middle line variants draw a horizontal stroke that reaches the
				// cell's right edge, so they take isComment to carry the stroke on through the
				// comment column.
				case PrimitiveType.LineSelectEnterLeft:
					this.Paint_LineSelectEnterLeft(g, isComment);
					break;
				case PrimitiveType.LineSelectEnterMiddle:
					this.Paint_LineSelectEnterMiddle(g, isComment);
					break;
				case PrimitiveType.LineSelectEnterRight:
					// The Right variants stop their horizontal stroke at the spine, inside the
					// cell, so the comment column does not affect them and they take no flag.
					this.Paint_LineSelectEnterRight(g);
					break;
				case PrimitiveType.LineSelectExitLeft:
					this.Paint_LineSelectExitLeft(g, isComment);
					break;
				case PrimitiveType.LineSelectExitMiddle:
					this.Paint_LineSelectExitMiddle(g, isComment);
					break;
				case PrimitiveType.LineSelectExitRight:
					this.Paint_LineSelectExitRight(g);
					break;
				// The Parallel variants follow the same Left, Middle and Right pattern as the
				// Select variants but draw two horizontal strokes PARALLEL_LINE_DISTANCE apart.
				case PrimitiveType.LineParallelEnterLeft:
					this.Paint_LineParallelEnterLeft(g, isComment);
					break;
				case PrimitiveType.LineParallelEnterMiddle:
					this.Paint_LineParallelEnterMiddle(g, isComment);
					break;
				case PrimitiveType.LineParallelEnterRight:
					this.Paint_LineParallelEnterRight(g);
					break;
				case PrimitiveType.LineParallelExitLeft:
					this.Paint_LineParallelExitLeft(g, isComment);
					break;
				case PrimitiveType.LineParallelExitMiddle:
					this.Paint_LineParallelExitMiddle(g, isComment);
					break;
				case PrimitiveType.LineParallelExitRight:
					this.Paint_LineParallelExitRight(g);
					break;
				// A plain vertical bar never crosses to the right edge, so it needs no isComment
				// flag.
				case PrimitiveType.LineVerticalBar:
					this.Paint_LineVerticalBar(g);
					break;
				// The double and horizontal bars run across the whole cell width and take
				// isComment so they continue through the comment column.
				case PrimitiveType.LineDoubleBar:
					this.Paint_LineDoubleBar(g, isComment);
					break;
				case PrimitiveType.LineHorizontalBar:
					this.Paint_LineHorizontalBar(g, isComment);
					break;
			}
		}
		
		/// <summary>
		/// NodeStartをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="str">左真下に表示する文字</param>
		/// <param name="monitor">monitorならtrue、エディット表示ならfalse</param>
		private void Paint_NodeStart(Graphics g, string str, bool monitor)
		{
			// The same four locals are reused for the box, then the connector line, then the label
			// position, so each block must set every value it uses.
			int x;
			int y;
			int width;
			int height;

			//プロセス描画
			x = this.m_cellPro.StartDrawXPosition;
			y = this.m_cellPro.StartDrawYPosition;
			width = this.m_cellPro.ProcessWidth;
			height = this.m_cellPro.ProcessHeight;
			
			// On the monitor the box is filled with DrawBrush; in the editor only its outline is
			// drawn with DrawPen.
			if(monitor) g.FillRectangle(this.DrawBrush, x, y, width, height);
			else{
			    g.DrawRectangle(this.DrawPen, x, y, width, height);
			}
			
			//直線描画
			x = this.m_cellPro.ProcessWidth / 2 + this.m_cellPro.StartDrawXPosition;
			// Both ends share the spine x, so the line is vertical; for example StartDrawXPosition
			// 5 and ProcessWidth 31 give 5 + 31 / 2 = 5 + 15 = 20, because integer division drops
			// the half pixel.
			int x2 = this.m_cellPro.ProcessWidth / 2 + this.m_cellPro.StartDrawXPosition;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight;
			// The line runs from the bottom of the box down to the cell's bottom edge, where it
			// meets the spine of the cell below; a start node draws nothing above its box.
			int y2 = this.m_cellPro.Height;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//文字列描画
			SizeF sizeF;
			// Measuring with int.MaxValue as the width keeps the label on one line, and using
			// GenericTypographic for both the measurement and the drawing keeps the measured width
			// equal to the drawn width.
			sizeF = g.MeasureString(str, this.m_drawFont, int.MaxValue, StringFormat.GenericTypographic);
			// The label sits STRING_DISTANCE to the right of the box's right edge, so a filled
			// monitor box does not cover it.
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth + this.m_cellPro.STRING_DISTANCE;
			// Centres the label on the midline; for example StartDrawYPosition 10, ProcessHeight
			// 20 and a font height of 14 give y = 10 + 10 - 7 = 13.
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 - this.m_drawFont.Height / 2;
			// The layout rectangle is exactly the measured text width and one font line high, so
			// the text is neither wrapped nor shifted inside it.
			RectangleF layoutRectangleF = new RectangleF(x ,y, sizeF.Width, this.m_drawFont.Height);			
			g.DrawString(str, this.m_drawFont, this.DrawBrush, layoutRectangleF, StringFormat.GenericTypographic);
		}

		/// <summary>
		/// NodeCommonをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="str">左真下に表示する文字</param>
		/// <param name="monitor">monitorならtrue、エディット表示ならfalse</param>
		private void Paint_NodeCommon(Graphics g, string str, bool monitor)
		{
			int x;
			int y;
			int width;
			int height;
			
			//プロセス描画
			x = this.m_cellPro.StartDrawXPosition;
			y = this.m_cellPro.StartDrawYPosition;
			width = this.m_cellPro.ProcessWidth;
			height = this.m_cellPro.ProcessHeight;
			
			if(monitor) g.FillRectangle(this.DrawBrush, x, y, width, height);
			else{
			    g.DrawRectangle(this.DrawPen, x, y, width, height);
			}
			
			//直線描画(左下)
			x = this.m_cellPro.ProcessWidth / 2 + this.m_cellPro.StartDrawXPosition;
			int x2 = this.m_cellPro.ProcessWidth / 2 + this.m_cellPro.StartDrawXPosition;
			// Identical to the start node's lower connector, running from the box bottom to the
			// cell bottom.
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight;
			int y2 = this.m_cellPro.Height;
			g.DrawLine(this.DrawPen,x,y,x2,y2);

			//直線描画(左上)
			x = this.m_cellPro.ProcessWidth / 2 + this.m_cellPro.StartDrawXPosition;
			x2 = this.m_cellPro.ProcessWidth / 2 + this.m_cellPro.StartDrawXPosition;
			// A common node also joins the cell above: this second vertical line runs from the
			// cell's top edge down to the top of the box.
			y = 0;
			y2 = this.m_cellPro.StartDrawYPosition;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//文字列描画
			SizeF sizeF;
			// The label code is the same in every node method; a change to label placement has to
			// be repeated in each copy to keep the labels aligned.
			sizeF = g.MeasureString(str, this.m_drawFont, int.MaxValue, StringFormat.GenericTypographic);
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth + this.m_cellPro.STRING_DISTANCE;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 - this.m_drawFont.Height / 2;
			RectangleF layoutRectangleF = new RectangleF(x ,y, sizeF.Width, this.m_drawFont.Height);			
			g.DrawString(str, this.m_drawFont, this.DrawBrush, layoutRectangleF, StringFormat.GenericTypographic);
		}

		/// <summary>
		/// NodeConditionをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="str">左真下に表示する文字</param>
		private void Paint_NodeCondition(Graphics g, string str)
		{
			int x;
			int y;
			int x2;
			int y2;

			//直線描画(左上)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = 0;
			y2 = this.m_cellPro.Height;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(横線)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 4;
			// The crossbar spans the middle half of the box width on the midline; with
			// ProcessWidth 30 it runs from offset 30 / 4 = 7 to 30 / 4 * 3 = 21, because the
			// division happens before the multiplication.
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 4 * 3;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//文字列描画
			SizeF sizeF;
			sizeF = g.MeasureString(str, this.m_drawFont, int.MaxValue, StringFormat.GenericTypographic);
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth + this.m_cellPro.STRING_DISTANCE;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 - this.m_drawFont.Height / 2;
			RectangleF layoutRectangleF = new RectangleF(x ,y, sizeF.Width, this.m_drawFont.Height);			
			g.DrawString(str, this.m_drawFont, this.DrawBrush, layoutRectangleF, StringFormat.GenericTypographic);
		}

		/// <summary>
		/// NodeJumpをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="str">左真下に表示する文字</param>
		private void Paint_NodeJump(Graphics g, string str)
		{
			int x;
			int y;
			int x2;
			int y2;

			//直線描画(左上)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = 0;
			// The spine stops at the midline, so a jump node does not connect to the cell below.
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(横線)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			// From the spine, a horizontal stroke runs right to the box's right edge, which is the
			// point of the arrowhead.
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//矢印描画(上)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth - this.m_cellPro.ARROW_WIDTH;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 - this.m_cellPro.ARROW_HEIGHT;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//矢印描画(下)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth - this.m_cellPro.ARROW_WIDTH;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth;
			// Mirrors the upper stroke, with ARROW_HEIGHT added instead of subtracted.
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.ARROW_HEIGHT;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//文字列描画
			SizeF sizeF;
			sizeF = g.MeasureString(str, this.m_drawFont, int.MaxValue, StringFormat.GenericTypographic);
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth + this.m_cellPro.STRING_DISTANCE;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 - this.m_drawFont.Height / 2;
			RectangleF layoutRectangleF = new RectangleF(x ,y, sizeF.Width, this.m_drawFont.Height);			
			g.DrawString(str, this.m_drawFont, this.DrawBrush, layoutRectangleF, StringFormat.GenericTypographic);
		}

		/// <summary>
		/// NodeEndをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="str">左真下に表示する文字</param>
		private void Paint_NodeEnd(Graphics g, string str)
		{
			int x;
			int y;
			int x2;
			int y2;

			//直線描画(左上)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = 0;
			// Like a jump node, the end node's spine runs from the top edge only to the midline.
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(横線)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2 - this.m_cellPro.ARROW_WIDTH;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2 + this.m_cellPro.ARROW_WIDTH;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//矢印描画(左)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2 - this.m_cellPro.ARROW_WIDTH;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2 ;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.ARROW_WIDTH;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//矢印描画(右)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2 + this.m_cellPro.ARROW_WIDTH;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.ARROW_WIDTH;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//文字列描画
			SizeF sizeF;
			sizeF = g.MeasureString(str, this.m_drawFont, int.MaxValue, StringFormat.GenericTypographic);
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth + this.m_cellPro.STRING_DISTANCE;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 - this.m_drawFont.Height / 2;
			RectangleF layoutRectangleF = new RectangleF(x ,y, sizeF.Width, this.m_drawFont.Height);			
			g.DrawString(str, this.m_drawFont, this.DrawBrush, layoutRectangleF, StringFormat.GenericTypographic);
		}

		/// <summary>
		/// LineSelectEnterLeftをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineSelectEnterLeft(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(横線)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			// In the comment view the stroke runs on to Width + CommentWidth, the far edge of the
			// comment column that Paint_Comment fills; otherwise it stops at the cell's right
			// edge.
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			// Both ends share the midline y, so the stroke is horizontal; every other horizontal
			// stroke in this class uses the same y.
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(左上)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			// The spine of an entering Left cell runs the full cell height, so it passes both
			// above and below the horizontal branch.
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = 0;
			y2 = this.m_cellPro.Height;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}

		/// <summary>
		/// LineSelectEnterMiddleをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineSelectEnterMiddle(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(横線)
			x = 0;
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(左上)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			// Unlike the Left variant, the Middle variant's spine only runs from the midline down
			// to the cell bottom, so nothing is drawn above the branch.
			y = this.m_cellPro.Height;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}
		
		/// <summary>
		/// LineSelectEnterRightをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		private void Paint_LineSelectEnterRight(Graphics g)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(横線)
			x = 0;
			// A Right cell ends the branch: the stroke runs from the left edge only as far as the
			// spine.
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(左上)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			// The spine then runs from the cell's bottom edge up to the midline, turning the
			// branch downward.
			y = this.m_cellPro.Height;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}

		/// <summary>
		/// LineSelectExitLeftをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineSelectExitLeft(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(横線)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(左下)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			// An exiting Left cell also draws a full-height spine, here from bottom to top;
			// direction makes no visible difference to the line.
			y = this.m_cellPro.Height;
			y2 = 0;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}

		/// <summary>
		/// LineSelectExitMiddleをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineSelectExitMiddle(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(横線)
			x = 0;
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);

			//直線描画(左下)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			// Exiting Middle and Right cells draw the spine from the midline up to the cell's top
			// edge, the mirror of the entering variants.
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = 0;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}

		/// <summary>
		/// LineSelectExitRightをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		private void Paint_LineSelectExitRight(Graphics g)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(横線)
			x = 0;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);

			//直線描画(左下)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = 0;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}

		/// <summary>
		/// LineParallelEnterLeftをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineParallelEnterLeft(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(上)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(下)
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(左)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			// The full-height spine crosses both parallel strokes.
			y = this.m_cellPro.Height;
			y2 = 0;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}

		/// <summary>
		/// LineParallelEnterMiddleをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineParallelEnterMiddle(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(上)
			x = 0;
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);

			//直線描画(下)
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(真ん中)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			// The spine starts at the upper stroke and runs down past the lower one to the cell
			// bottom.
			y2 = this.m_cellPro.Height;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}
		
		/// <summary>
		/// LineParallelEnterRightをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		private void Paint_LineParallelEnterRight(Graphics g)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(上)
			x = 0;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(下)
			x = 0;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(真ん中)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.Height;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}
		
		/// <summary>
		/// LineParallelExitLeftをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineParallelExitLeft(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(上)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);

			//直線描画(下)
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(左下)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = 0;
			y2 = this.m_cellPro.Height;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}
		
		/// <summary>
		/// LineParallelExitMiddleをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineParallelExitMiddle(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(上)
			x = 0;
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);

			//直線描画(下)
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(真ん中)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			// For exits the spine runs from the top edge only down to the upper stroke and does
			// not reach the lower one.
			y = 0;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}
		
		/// <summary>
		/// LineParallelExitRightをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		private void Paint_LineParallelExitRight(Graphics g)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(上)
			x = 0;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(下)
			x = 0;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(真ん中)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = 0;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}
		
		/// <summary>
		/// LineVerticalBarをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		private void Paint_LineVerticalBar(Graphics g)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(左)
			x = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			x2 = this.m_cellPro.StartDrawXPosition + this.m_cellPro.ProcessWidth / 2;
			y = 0;
			y2 = this.m_cellPro.Height;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}
		
		/// <summary>
		/// LineHorizontalBarをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineHorizontalBar(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(意味どり)
			x = 0;
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}
		
		/// <summary>
		/// LineDoubleBarをg上に描画する
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="isComment">trueならComment描画</param>
		private void Paint_LineDoubleBar(Graphics g, bool isComment)
		{
			int x;
			int y;
			int x2;
			int y2;
			
			//直線描画(上)
			x = 0;
			if(isComment){
				x2 = this.m_cellPro.Width + this.m_cellPro.CommentWidth;
			}else{
				x2 = this.m_cellPro.Width;
			}
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
			
			//直線描画(下)
			y = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			y2 = this.m_cellPro.StartDrawYPosition + this.m_cellPro.ProcessHeight / 2 + this.m_cellPro.PARALLEL_LINE_DISTANCE;
			g.DrawLine(this.DrawPen,x,y,x2,y2);
		}
		
		/// <summary>
		/// Commentの描画を行う
		/// </summary>
		/// <param name="g">Graphicsオブジェクト</param>
		/// <param name="str">Comment文字列</param>
		internal void Paint_Comment(Graphics g, string str)
		{
			int x;
			int y;
			int x2;
			int y2;

			//コメント文字列描画
			x = this.m_cellPro.Width;
			y = 0;
			// x2 and y2 are passed to RectangleF as width and height, not as end points: the text
			// area is CommentWidth wide and Height tall.
			x2 = this.m_cellPro.CommentWidth;
			y2 = this.m_cellPro.Height;

			//コメントエリアの位置を計算.
			RectangleF layoutRectangleF = new RectangleF(x ,y, x2, y2);

			// The text is laid out inside the comment rectangle with the same scaled font as the
			// node labels, and it wraps at CommentWidth.
			g.DrawString(str, this.m_drawFont, this.DrawBrush, layoutRectangleF, StringFormat.GenericTypographic);
		}
		#endregion
	}
}
