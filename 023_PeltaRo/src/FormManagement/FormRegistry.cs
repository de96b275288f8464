/*
 * Holds one static dictionary from form type to form instance, which the static constructor
 * creates before any member of the class runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FormManagement
{
    internal class FormRegistry
    {
        private static Dictionary<Type, Form> forms;

        public static TForm GetOrCreateForm<TForm>() where TForm : Form, new()
        {
            return null;
        }

        static FormRegistry()
        {
            forms = new Dictionary<Type, Form>();
        }
    }
}
