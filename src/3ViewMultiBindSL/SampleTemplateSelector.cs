/*
 * Chooses a data template from the runtime type of each tree item, returning templates that are
 * assigned from outside through its two properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows;

namespace _3ViewMultiBindSL
{
    public class SampleTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _userTemplate;
        private DataTemplate _businessTemplate;

        /// <summary>
        /// User is tested before BusinessItem; any other item, such as a Company, gets a new empty
        /// template rather than null.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is User)
            {
                return this.UserTemplate;
            }
            if (item is BusinessItem)
            {
                return this.BusinessTemplate;
            }

            return new DataTemplate();
        }

        public DataTemplate UserTemplate { get => _userTemplate; set => _userTemplate = value; }
        public DataTemplate BusinessTemplate { get => _businessTemplate; set => _businessTemplate = value; }
    }
}
