/*
 * Shows the operand comments of one ladder node as a column of caption and text box pairs, and
 * writes the edited text back into the node when the form closes. The constructor builds the
 * controls, then LoadComments gathers them from the panel and fills one pair per register comment,
 * or only the first pair for a coil comment. Pairs match comments by position, so the order in
 * which InitializeComponent adds controls decides which box holds which comment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MachineControl.Workspace;
using PlcEditor.Dialogs;

namespace RegistryComments
{
	internal class RegistryCommentEditor : SettingsDialog
	{
		/// <summary>
		/// The node is edited in place: the closing handler writes box text straight into its
		/// comment objects.
		/// </summary>
		public PeltaRo.App.XCPLC.LadNode CommentNode;

		private ProjectWorkspace workspace;

		private List<TextBox> commentBoxes;

		private List<Label> commentLabels;

		private IContainer components;

		private GroupBox commentGroupBox;

		private Panel commentPanel;

		/// <summary>
		/// The most operand comments one ladder node holds.
		/// </summary>
		private const int CommentFieldCount = 8;

		public RegistryCommentEditor(ProjectWorkspace workspace, PeltaRo.App.XCPLC.LadNode node)
		{
			commentBoxes = new List<TextBox>();
			commentLabels = new List<Label>();
			CommentNode = node;
			this.workspace = workspace;
			InitializeComponent();
			// InitializeComponent must run first, because LoadComments reads the controls it adds
			// to the panel.
			LoadComments();
		}

		private void LoadComments()
		{
			CollectFields();
			if (CommentNode.IsReg())
			{
				if (CommentNode.RegComment != null && CommentNode.RegComment.Count > 0)
				{
					for (int i = 0; i < CommentNode.RegComment.Count; i++)
					{
						// Entry i fills the i-th pair, but the caption shows the entry's own Index
						// rather than i.
						EnableCommentField(commentBoxes[i], commentLabels[i], CommentNode.RegComment[i].Index);
						commentBoxes[i].Text = CommentNode.RegComment[i].Comment;
					}
				}
				base.Text = RuntimeSupport.RuntimeInitializer.GetString(25503);
			}
			else
			{
				if (CommentNode.CoilComment != null)
				{
					EnableCommentField(commentBoxes[0], commentLabels[0], CommentNode.CoilComment.Index);
					commentBoxes[0].Text = CommentNode.CoilComment.Comment;
				}
				base.Text = RuntimeSupport.RuntimeInitializer.GetString(25480);
			}
		}

		private void EnableCommentField(TextBox textBox, Label label, int index)
		{
			textBox.Enabled = true;
			if (CommentNode.IsEnable)
			{
				label.Text = RuntimeSupport.RuntimeInitializer.GetString(25469) + index;
			}
			else
			{
				label.Text = RuntimeSupport.RuntimeInitializer.GetString(25455) + index;
			}
		}

		private void CollectFields()
		{
			commentBoxes.Clear();
			commentLabels.Clear();
			// Boxes and labels go into separate lists in panel order, so the i-th box and the i-th
			// label form one pair.
			foreach (Control control in commentPanel.Controls)
			{
				if (control is TextBox)
				{
					commentBoxes.Add(control as TextBox);
				}
				if (control is Label)
				{
					commentLabels.Add(control as Label);
				}
			}
			foreach (TextBox box in commentBoxes)
			{
				box.Text = string.Empty;
			}
			foreach (Label label in commentLabels)
			{
				label.Text = string.Empty;
			}
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void EditRegCommentForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The result is OK however the form is closed, including through the close button.
			DialogResult = DialogResult.OK;
			if (CommentNode.IsReg())
			{
				if (CommentNode.RegComment == null)
				{
					return;
				}
				// Bounded by both counts, so any box beyond the node's comments is left unsaved.
				for (int i = 0; i < commentBoxes.Count && i < CommentNode.RegComment.Count; i++)
				{
					CommentNode.RegComment[i].Comment = commentBoxes[i].Text;
				}
				return;
			}
			if (CommentNode.CoilComment != null)
			{
				CommentNode.CoilComment.Comment = commentBoxes[0].Text;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RegistryCommentEditor));
			commentGroupBox = new GroupBox();
			commentPanel = new Panel();
			commentGroupBox.SuspendLayout();
			SuspendLayout();
			commentGroupBox.Controls.Add(commentPanel);
			componentResourceManager.ApplyResources(commentGroupBox, RuntimeSupport.RuntimeInitializer.GetString(25327));
			commentGroupBox.Name = RuntimeSupport.RuntimeInitializer.GetString(25327);
			commentGroupBox.TabStop = false;
			commentPanel.AutoScroll = true;
			componentResourceManager.ApplyResources(commentPanel, RuntimeSupport.RuntimeInitializer.GetString(25309));
			commentPanel.Name = RuntimeSupport.RuntimeInitializer.GetString(25309);
			commentGroupBox.Dock = DockStyle.Fill;
			commentPanel.Dock = DockStyle.Fill;
			// One caption and one box per operand comment, captions first, in panel order.
			for (int i = 0; i < CommentFieldCount; i++)
			{
				commentPanel.Controls.Add(new Label { Location = new System.Drawing.Point(6, 8 + 28 * i), Size = new System.Drawing.Size(80, 20) });
				commentPanel.Controls.Add(new TextBox { Location = new System.Drawing.Point(90, 6 + 28 * i), Size = new System.Drawing.Size(260, 20), Enabled = false });
			}
			ClientSize = new System.Drawing.Size(380, 250);
			AutoScaleMode = AutoScaleMode.None;
			componentResourceManager.ApplyResources(this, RuntimeSupport.RuntimeInitializer.GetString(9671));
			Controls.Add(commentGroupBox);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = RuntimeSupport.RuntimeInitializer.GetString(9671);
			FormClosing += EditRegCommentForm_FormClosing;
			commentGroupBox.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
