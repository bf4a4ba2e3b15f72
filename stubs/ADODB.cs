// Stand-in for the Windows COM library ADODB (not available under Mono): only the Fields and
// Field members that frmSet.sendMail uses, holding the CDO configuration values by name.
using System.Collections.Generic;

namespace ADODB
{
    public class Field
    {
        public object Value { get; set; }
    }

    public class Fields
    {
        private readonly Dictionary<string, Field> fields = new Dictionary<string, Field>();

        /// <summary>
        /// Returns the field of that name, creating it on first use.
        /// </summary>
        public Field this[string name]
        {
            get
            {
                Field field;
                if (!fields.TryGetValue(name, out field))
                {
                    field = new Field();
                    fields[name] = field;
                }
                return field;
            }
        }

        /// <summary>
        /// The values take effect as they are set, so there is nothing left to commit.
        /// </summary>
        public void Update()
        {
        }
    }
}
