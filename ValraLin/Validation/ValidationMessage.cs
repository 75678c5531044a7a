/*
 * Builds ValidationItem instances with standard English wording for common form-validation
 * failures. Each factory method joins its arguments into one sentence and passes severity through
 * unchanged, defaulting to 0. Arguments placed at the start of a sentence go through
 * CapitalizeFirstLetter. Arguments placed mid-sentence go through DecapitalizeFirstLetter.
 */
using ValraLin.Data;

namespace ValraLin.Validation
{
    public static class ValidationMessage
    {
        public static ValidationItem MissingEnter(string fieldName, int severity = 0)
        {
            // MissingEnter suits free-entry fields, while MissingSelect below suits pick lists.
            // Only the verb differs between them.
            return new ValidationItem("Please enter the " + fieldName.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem MissingSelect(string fieldName, int severity = 0)
        {
            return new ValidationItem("Please select the " + fieldName.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem DateBefore(string firstEvent, string secondEvent, int severity = 0)
        {
            // DateBefore("end date", "start date") yields the capitalized first event, then "
            // cannot be before ", then the decapitalized second event.
            return new ValidationItem(firstEvent.CapitalizeFirstLetter() + " cannot be before " + secondEvent.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem DateAfter(string firstEvent, string secondEvent, int severity = 0)
        {
            return new ValidationItem(firstEvent.CapitalizeFirstLetter() + " cannot be after " + secondEvent.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem DateFuture(string fieldName, int severity = 0)
        {
            // Only one argument is used here, so the message names the field but not the date it
            // was compared with.
            return new ValidationItem(fieldName.CapitalizeFirstLetter() + " should not be a future date", severity);
        }

        public static ValidationItem Exists(string itemName, int severity = 0)
        {
            return new ValidationItem("The " + itemName.DecapitalizeFirstLetter() + " already exists", severity);
        }

        public static ValidationItem Exists(string itemName, string groupName, int severity = 0)
        {
            // groupName is appended exactly as given, with no change to its case, unlike itemName.
            return new ValidationItem("The " + itemName.DecapitalizeFirstLetter() + " already exists in the " + groupName, severity);
        }

        public static ValidationItem Minimum(string fieldName, int severity = 0)
        {
            return new ValidationItem("Please enter at least one " + fieldName.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem Minimum(string fieldName, string quantity, int severity = 0)
        {
            // quantity is a string inserted verbatim. Passing "3" with field "item" gives "Please
            // enter at least 3 " followed by the decapitalized field name.
            return new ValidationItem("Please enter at least " + quantity + " " + fieldName.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem Same(string first, string second, int severity = 0)
        {
            // The argument order only decides which name leads the sentence and gets capitalized.
            return new ValidationItem(first.CapitalizeFirstLetter() + " and " + second.DecapitalizeFirstLetter() + " are the same", severity);
        }

        public static ValidationItem GreaterThan(string highest, string lowest, int severity = 0)
        {
            return new ValidationItem(highest.CapitalizeFirstLetter() + " should be greater than " + lowest.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem LessEqualThan(string lowest, string highest, int severity = 0)
        {
            // LessEqualThan puts its lower bound first, while GreaterThan puts its higher bound
            // first, so callers must follow each method's own order.
            return new ValidationItem(lowest.CapitalizeFirstLetter() + " should be less than or equal to " + highest.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem NegativeQty(string description, int severity = 0)
        {
            return new ValidationItem("This will leave a negative " + description.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem NegativeQty(string description, string qualifier, int severity = 0)
        {
            // The qualifier goes before the description, and both are decapitalized because they
            // follow "negative".
            return new ValidationItem("This will leave a negative " + qualifier.DecapitalizeFirstLetter() + " " + description.DecapitalizeFirstLetter(), severity);
        }
    }
}
