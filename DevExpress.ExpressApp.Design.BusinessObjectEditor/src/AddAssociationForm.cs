/*
 * Shows a modal dialog in which the user picks a related entity type, an association kind and the
 * two property names for a new association on a given object model. The constructor fills the type
 * list from the model's dynamic types manager and seeds the associated property name with the
 * model's name. Changing the selected type or association kind rewrites both name boxes with
 * suggested names, pluralizing a name when its side holds many. The Add button checks the inputs
 * before closing with OK, after which the caller reads the results through the public properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Design.BusinessObjectEditorUI.Resources;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
	public class AddAssociationForm : XtraForm, IAddAssociationForm {
		private ObjectModel objectType;
		private IContainer components;
		private GroupBox groupBoxAssociationType;
		private RadioButton radioButtonManyToMany;
		private RadioButton radioButtonOneToMany;
		private ComboBox comboBoxAssociatedType;
		private Label labelAssisiatedClass;
		private Label labelPropertyName;
		private TextBox textBoxPropertyName;
		private Label labelAssociatedPropertyName;
		private TextBox textBoxAssociatedPropertyName;
		private Button buttonAdd;
		private Button buttonCancel;
		private RadioButton radioButtonOneToOne;
		public AddAssociationForm() {
			InitializeComponent();
		}
		/// <summary>
		/// The Add check and the name suggestions read objectType, so the form needs this
		/// constructor rather than the parameterless one.
		/// </summary>
		public AddAssociationForm(ObjectModel objectType) : this() {
			this.objectType = objectType;
			IDynamicTypesManager manager = objectType.DynamicTypesManager;
			List<Type> registeredEntityTypes = new List<Type>(manager.GetRegisteredEntityTypes());
			object codeProvider = objectType.CodeProvider;
			foreach(Type type in registeredEntityTypes) {
				comboBoxAssociatedType.Items.Add(type);
			}
			textBoxAssociatedPropertyName.Text = objectType.Name;
		}
		public String PropertyName {
			get { return textBoxPropertyName.Text; }
		}
		public String AssociatedPropertyName {
			get { return textBoxAssociatedPropertyName.Text; }
		}
		public ObjectModel AssociatedType {
			get { return (ObjectModel)comboBoxAssociatedType.SelectedItem; }
		}
		/// <summary>
		/// Falls back to ManyToMany when neither of the other two buttons is checked; OneToMany
		/// starts checked.
		/// </summary>
		public AssociationType AssociationType {
			get {
				if(radioButtonOneToOne.Checked) {
					return AssociationType.OneToOne;
				} else if(radioButtonOneToMany.Checked) {
					return AssociationType.OneToMany;
				} else {
					return AssociationType.ManyToMany;
				}
			}
		}
		private void buttonAdd_Click(object sender, EventArgs e) {
			if((AssociatedType == null) || (string.IsNullOrEmpty(PropertyName)) || (string.IsNullOrEmpty(AssociatedPropertyName))) {
				XtraMessageBox.Show(Resources.Resources.RequiredFieldIsEmpty, Resources.Resources.BusinessObjectEditor,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Rejects a type associated with itself when both ends would share one property name.
			if(objectType.FullName == AssociatedType.FullName && PropertyName == AssociatedPropertyName) {
				XtraMessageBox.Show(Resources.Resources.AssociatedPropertiesShouldBeDifferent, Resources.Resources.BusinessObjectEditor,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		/// <summary>
		/// Builds an English plural by suffix, with the tests in this order: Category gives
		/// Categories, Box gives Boxes, Leaf gives Leaves, Knife gives Knives and Order gives
		/// Orders. Null or empty input comes back unchanged.
		/// </summary>
		private string GetMultipleName(String name) {
			if(String.IsNullOrEmpty(name)) {
				return name;
			}
			if(name.EndsWith("y")) {
				return name.Substring(0, name.Length - 1) + "ies";
			}
			if((name.EndsWith("s")) || (name.EndsWith("ch")) || (name.EndsWith("sh")) || (name.EndsWith("x")) || (name.EndsWith("o"))) {
				return name + "es";
			}
			if(name.EndsWith("f")) {
				return name.Substring(0, name.Length - 1) + "ves";
			}
			if(name.EndsWith("fe")) {
				return name.Substring(0, name.Length - 2) + "ves";
			}
			return name + "s";
		}
		/// <summary>
		/// For owner Order and chosen type Item, OneToOne gives Item and Order, OneToMany gives
		/// Items and Order, and ManyToMany gives Items and Orders. Any text the user typed in
		/// either box is overwritten.
		/// </summary>
		private void UpdatePropertyName() {
			if(AssociatedType != null) {
				if(AssociationType == AssociationType.OneToOne) {
					textBoxPropertyName.Text = AssociatedType.Name;
				}
				else {
					textBoxPropertyName.Text = GetMultipleName(AssociatedType.Name);
				}
				if(AssociationType == AssociationType.ManyToMany) {
					textBoxAssociatedPropertyName.Text = GetMultipleName(objectType.Name);
				}
				else {
					textBoxAssociatedPropertyName.Text = objectType.Name;
				}
			}
		}
		private void comboBoxAssociatedType_SelectedValueChanged(object sender, EventArgs e) {
			UpdatePropertyName();
		}
		private void AddAssociationForm_Resize(object sender, EventArgs e) {
			// Keeps the middle radio button centred in the group box: a 293-pixel group and a
			// 96-pixel button give Left 98.
			radioButtonManyToMany.Left = (groupBoxAssociationType.Width - radioButtonManyToMany.Width) / 2;
		}
		DialogResult IAddAssociationForm.ShowDialog() {
			return this.ShowDialog();
		}
		/// <summary>
		/// All three buttons share this handler, so switching buttons runs it for both the
		/// unchecked and the newly checked one. The second run sees the final state.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e) {
			UpdatePropertyName();
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.groupBoxAssociationType = new GroupBox();
			this.radioButtonOneToOne = new RadioButton();
			this.radioButtonManyToMany = new RadioButton();
			this.radioButtonOneToMany = new RadioButton();
			this.comboBoxAssociatedType = new ComboBox();
			this.labelAssisiatedClass = new Label();
			this.labelPropertyName = new Label();
			this.textBoxPropertyName = new TextBox();
			this.labelAssociatedPropertyName = new Label();
			this.textBoxAssociatedPropertyName = new TextBox();
			this.buttonAdd = new Button();
			this.buttonCancel = new Button();
			this.groupBoxAssociationType.SuspendLayout();
			this.SuspendLayout();
			this.groupBoxAssociationType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBoxAssociationType.Controls.Add(this.radioButtonOneToOne);
			this.groupBoxAssociationType.Controls.Add(this.radioButtonManyToMany);
			this.groupBoxAssociationType.Controls.Add(this.radioButtonOneToMany);
			this.groupBoxAssociationType.Location = new Point(12, 12);
			this.groupBoxAssociationType.Name = "groupBoxAssociationType";
			this.groupBoxAssociationType.Size = new Size(293, 50);
			this.groupBoxAssociationType.TabIndex = 0;
			this.groupBoxAssociationType.TabStop = false;
			this.groupBoxAssociationType.Text = "Association";
			this.radioButtonOneToOne.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.radioButtonOneToOne.AutoSize = true;
			this.radioButtonOneToOne.Location = new Point(203, 19);
			this.radioButtonOneToOne.Name = "radioButtonOneToOne";
			this.radioButtonOneToOne.Size = new Size(84, 17);
			this.radioButtonOneToOne.TabIndex = 0;
			this.radioButtonOneToOne.Text = Resources.Resources.AssociationOneToOne;
			this.radioButtonOneToOne.UseVisualStyleBackColor = true;
			this.radioButtonOneToOne.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
			this.radioButtonManyToMany.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.radioButtonManyToMany.AutoSize = true;
			this.radioButtonManyToMany.Location = new Point(102, 19);
			this.radioButtonManyToMany.Name = "radioButtonManyToMany";
			this.radioButtonManyToMany.Size = new Size(96, 17);
			this.radioButtonManyToMany.TabIndex = 2;
			this.radioButtonManyToMany.Text = Resources.Resources.AssociationManyToMany;
			this.radioButtonManyToMany.UseVisualStyleBackColor = true;
			this.radioButtonManyToMany.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
			this.radioButtonOneToMany.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.radioButtonOneToMany.AutoSize = true;
			this.radioButtonOneToMany.Checked = true;
			this.radioButtonOneToMany.Location = new Point(8, 19);
			this.radioButtonOneToMany.Name = "radioButtonOneToMany";
			this.radioButtonOneToMany.Size = new Size(90, 17);
			this.radioButtonOneToMany.TabIndex = 1;
			this.radioButtonOneToMany.TabStop = true;
			this.radioButtonOneToMany.Text = Resources.Resources.AssociationOneToMany;
			this.radioButtonOneToMany.UseVisualStyleBackColor = true;
			this.radioButtonOneToMany.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
			this.comboBoxAssociatedType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.comboBoxAssociatedType.FormattingEnabled = true;
			this.comboBoxAssociatedType.Location = new Point(12, 88);
			this.comboBoxAssociatedType.Name = "comboBoxAssociatedType";
			this.comboBoxAssociatedType.Size = new Size(292, 21);
			this.comboBoxAssociatedType.TabIndex = 1;
			this.comboBoxAssociatedType.SelectedValueChanged += new EventHandler(this.comboBoxAssociatedType_SelectedValueChanged);
			this.labelAssisiatedClass.AutoSize = true;
			this.labelAssisiatedClass.Location = new Point(12, 72);
			this.labelAssisiatedClass.Name = "labelAssisiatedClass";
			this.labelAssisiatedClass.Size = new Size(86, 13);
			this.labelAssisiatedClass.TabIndex = 2;
			this.labelAssisiatedClass.Text = "Associated Type";
			this.labelPropertyName.AutoSize = true;
			this.labelPropertyName.Location = new Point(12, 122);
			this.labelPropertyName.Name = "labelPropertyName";
			this.labelPropertyName.Size = new Size(77, 13);
			this.labelPropertyName.TabIndex = 3;
			this.labelPropertyName.Text = "Property Name";
			this.textBoxPropertyName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.textBoxPropertyName.Location = new Point(12, 138);
			this.textBoxPropertyName.Name = "textBoxPropertyName";
			this.textBoxPropertyName.Size = new Size(293, 20);
			this.textBoxPropertyName.TabIndex = 4;
			this.labelAssociatedPropertyName.AutoSize = true;
			this.labelAssociatedPropertyName.Location = new Point(12, 169);
			this.labelAssociatedPropertyName.Name = "labelAssociatedPropertyName";
			this.labelAssociatedPropertyName.Size = new Size(132, 13);
			this.labelAssociatedPropertyName.TabIndex = 5;
			this.labelAssociatedPropertyName.Text = "Associated Property Name";
			this.textBoxAssociatedPropertyName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.textBoxAssociatedPropertyName.Location = new Point(12, 185);
			this.textBoxAssociatedPropertyName.Name = "textBoxAssociatedPropertyName";
			this.textBoxAssociatedPropertyName.Size = new Size(292, 20);
			this.textBoxAssociatedPropertyName.TabIndex = 6;
			this.buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonAdd.Location = new Point(142, 227);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new Size(75, 23);
			this.buttonAdd.TabIndex = 7;
			this.buttonAdd.Text = Resources.Resources.Add;
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
			this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(229, 227);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = Resources.Resources.Cancel;
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(316, 262);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.textBoxAssociatedPropertyName);
			this.Controls.Add(this.labelAssociatedPropertyName);
			this.Controls.Add(this.textBoxPropertyName);
			this.Controls.Add(this.labelPropertyName);
			this.Controls.Add(this.labelAssisiatedClass);
			this.Controls.Add(this.comboBoxAssociatedType);
			this.Controls.Add(this.groupBoxAssociationType);
			this.MaximizeBox = false;
			this.MaximumSize = new Size(1000, 300);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(330, 300);
			this.Name = "AddAssociationForm";
			this.Text = "Add Association";
			this.Resize += new EventHandler(this.AddAssociationForm_Resize);
			this.groupBoxAssociationType.ResumeLayout(false);
			this.groupBoxAssociationType.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
