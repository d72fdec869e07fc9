using System;

namespace PelriRen.Business
{
    [Serializable]
    public class Nation
    {
        private int _Id;

        public int Id
        {
          get { return _Id; }
          set { _Id = value; }
        }

        private string _Code;

        public string Code
        {
          get { return _Code; }
          set { _Code = value; }
        }

        private string _Label;

        public string Label
        {
          get { return _Label; }
          set { _Label = value; }
        }

        /// <summary>
        /// Private, so instances come only from CreateNation, which stores the values as given
        /// without checks.
        /// </summary>
        private Nation(int id, string code, string label)
        {
            Id = id;
            Code = code;
            Label = label;
        }

        public static Nation CreateNation(int id, string code, string label)
        {
            return new Nation(id, code, label);
        }

        /// <summary>
        /// A boxed int equal to Id counts as equal, so Equals(5) is true when Id is 5; any other
        /// object, even another Nation with the same Id, falls back to reference equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is int)
            {
                return ((int)obj == this.Id);
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// The hash follows object identity, not Id.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
