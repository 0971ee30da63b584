/*
 * Describes one attribute that can be offered for a member: its display name, attribute type, an
 * optional single parameter (property name, type and default value), an icon, an optional
 * validator and extra property attributes. CheckAttributeTargets reads the attribute type's own
 * usage declaration to tell whether it may be applied to a given kind of target.
 */
using System;
using DevExpress.ExpressApp.Utils;
using System.Drawing;

namespace DevExpress.ExpressApp.Design.DynamicTypesManager
{
    public class AttributeDescriptor
    {
        public AttributeDescriptor(string name, Type attributeType, string imageName)
            : this(name, attributeType, imageName, null, null, null) { }
        public AttributeDescriptor(string name, Type attributeType, string imageName, string attributeParameterPropertyName, Type attributeParameterType, object defaultParameterValue) {
            Name = name;
            AttributeType = attributeType;
            ParameterPropertyName = attributeParameterPropertyName;
            ParameterType = attributeParameterType;
            DefaultParameterValue = defaultParameterValue;
            // With no image name, Image stays null; otherwise the image is loaded from embedded
            // resources of the assembly of this instance's runtime type, under an "Images."
            // prefix.
            if(imageName != null) {
                Image = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images." + imageName);
            }
        }
        public string Name { get; private set; }
        public Type AttributeType { get; private set; }
        public string ParameterPropertyName { get; private set; }
        public Type ParameterType { get; private set; }
        public object DefaultParameterValue { get; private set; }
        /// <summary>
        /// Whether a parameter exists depends only on the property name; the three-argument
        /// constructor leaves it null, so HasParameter is false.
        /// </summary>
        public bool HasParameter {
            get { return ParameterPropertyName != null; }
        }
        public Image Image { get; private set; }
        public IAttibuteValidator Validator { get; set; }
        public Attribute[] PropertyAttributes { get; set; }

        /// <summary>
        /// Only the first AttributeUsageAttribute declared directly on the type is read, and any
        /// overlapping flag counts: ValidOn Property|Field with targets Class gives 0, so false.
        /// Types without the attribute are treated as valid on every target.
        /// </summary>
        public bool CheckAttributeTargets(AttributeTargets targets) {
            object[] attributes = AttributeType.GetCustomAttributes(typeof(AttributeUsageAttribute), false);
            if(attributes.Length > 0) {
                int validOn = (int)((AttributeUsageAttribute)attributes[0]).ValidOn;
                return (validOn & (int)targets) != 0;
            }
            return true;
        }
    }
}
