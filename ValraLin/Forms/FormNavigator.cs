/*
 * Tracks back and forward history in two FormNavigationStack instances at their default capacity,
 * beside a settable current item. Callers push entries with AddBackward and AddForward and take
 * them off through Back and Next. The class itself never moves items between the stacks and never
 * updates CurrentNavigation.
 */
namespace ValraLin.Forms
{
    public class FormNavigator
    {
        private readonly FormNavigationStack backwardhistory;
        private readonly FormNavigationStack forwardhistory;

        public FormNavigator()
        {
            backwardhistory = new FormNavigationStack();
            forwardhistory = new FormNavigationStack();
        }

        public FormNavigationItem CurrentNavigation { get; set; }
        /// <summary>
        /// Reading Back pops the top entry, so every read removes it; an empty history yields null
        /// instead of the stack's exception.
        /// </summary>
        public FormNavigationItem Back
        {
            get
            {
                if (backwardhistory.Count > 0)
                {
                    return backwardhistory.Pop();
                }
                return null;
            }
        }
        public FormNavigationItem Next
        {
            get
            {
                if (forwardhistory.Count > 0)
                {
                    return forwardhistory.Pop();
                }
                return null;
            }
        }
        public int BackCount => backwardhistory.Count;

        public int ForwardCount => forwardhistory.Count;

        public void ClearForwardStack()
        {
            forwardhistory.Clear();
        }

        public void AddBackward(FormNavigationItem nav)
        {
            backwardhistory.Push(nav);
        }

        public void AddForward(FormNavigationItem nav)
        {
            forwardhistory.Push(nav);
        }
    }
}
