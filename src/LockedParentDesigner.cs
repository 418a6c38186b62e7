/*
 * A design-time designer that lets its control hold child controls like a container, while
 * reporting Locked selection rules, so no move or resize handles are offered.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;

internal class LockedParentDesigner : ParentControlDesigner
{
        public LockedParentDesigner() : base()
        {
        }

        public override void Initialize(IComponent component)
        {
                base.Initialize(component);
        }

        public override SelectionRules SelectionRules
        {
                get
                {
                        return SelectionRules.Locked;
                }
        }
}
