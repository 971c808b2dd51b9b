/*
 * Keeps CL_Tests_Class_Load entries in an observable list whose public methods reach the protected
 * overrides. Each override only calls the base, so the base raises CollectionChanged: ClearAll
 * raises Reset and SetItemToList raises Replace.
 */
using System.Collections.ObjectModel;

namespace PSU_Load_Calculation {
    public class CL_Tests_Class_Load_List : ObservableCollection<CL_Tests_Class_Load> {
        public CL_Tests_Class_Load_List(object p = null) {
        }

        public void Add(CL_Tests_Class_Load entry) {
            base.Add(entry);
        }

        protected override void ClearItems() {
            base.ClearItems();
        }

        public void ClearAll() {
            ClearItems();
        }

        protected override void InsertItem(int index, CL_Tests_Class_Load item) {
            base.InsertItem(index, item);
        }

        /// <summary>
        /// Index may equal Count to append; a larger index makes the base throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void InsertItemToList(int index, CL_Tests_Class_Load item) {
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index) {
            base.RemoveItem(index);
        }

        public void RemoveItemFromList(int index) {
            RemoveItem(index);
        }

        protected override void SetItem(int index, CL_Tests_Class_Load item) {
            base.SetItem(index, item);
        }

        public void SetItemToList(int index, CL_Tests_Class_Load item) {
            SetItem(index, item);
        }
    }
}
