/*
 * Holds a bindable value with a list of rules. IsValid is worked out on each read by running every
 * rule against the current value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace RaldaRa.Validation
{
    public class ValidatableObject<T> : BindableObject
    {
        private T _value;

        public T Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
                // IsValid has no field of its own, so this notification is what makes bound views
                // read it again after the value changes.
                OnPropertyChanged("IsValid");
            }
        }

        public List<IValidationRule<T>> ValidationRules { get; } = new List<IValidationRule<T>>();

        public ValidatableObject(params IValidationRule<T>[] validationRules)
        {
            foreach (var rule in validationRules)
            {
                ValidationRules.Add(rule);
            }
        }

        /// <summary>
        /// TrueForAll stops at the first failing rule and returns true for an empty list, so an
        /// object with no rules is always valid.
        /// </summary>
        public bool IsValid => ValidationRules
                                .TrueForAll(rule => rule.Validate(Value));

        /// <summary>
        /// Joins the messages of every rule, passing or failing, one per line.
        /// </summary>
        public string ValidationDescriptions => string.Join(Environment.NewLine,
            ValidationRules.Select(rule => rule.Message));
    }
}
