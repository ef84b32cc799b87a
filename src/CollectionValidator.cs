using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
	/// <summary>
	/// Validates each non-null item of a collection with an item validator.
	/// </summary>
	public class CollectionValidator : Validator<IEnumerable>
	{
		/// <summary>
		/// Applied to every non-null item; a single instance is shared across all items.
		/// </summary>
		private Validator itemValidator;

		/// <summary>
		/// Initializes a new instance of the <see cref="CollectionValidator"/> class with the item validator that should be applied to the collection.
		/// </summary>
		/// <param name="itemValidator">The validator to apply to each item in the collection.</param>
		public CollectionValidator(Validator itemValidator)
			: this(itemValidator, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CollectionValidator"/> class with the item validator that should be applied to the collection.
		/// </summary>
		/// <param name="itemValidator">The validator to apply to each item in the collection.</param>
		/// <param name="messageTemplate">The message to be logged when validation fails.</param>
		public CollectionValidator(Validator itemValidator, string messageTemplate)
			: this(itemValidator, messageTemplate, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CollectionValidator"/> class with the item validator that should be applied to the collection.
		/// </summary>
		/// <param name="itemValidator">The validator to apply to each item in the collection.</param>
		/// <param name="messageTemplate">The message to be logged when validation fails.</param>
		/// <param name="tag">The tag that will be passed to resultant validators.</param>
		public CollectionValidator(Validator itemValidator, string messageTemplate, string tag)
			: base(messageTemplate, tag)
		{
			this.itemValidator = itemValidator;
		}

		/// <summary>
		/// Performs validation of an object.
		/// </summary>
		/// <remarks>Subclasses override this method to perform the actual object validation.</remarks>
		/// <param name="objectToValidate">The object to validate.</param>
		/// <param name="currentTarget">The object on the behalf of which the validation is performed.</param>
		/// <param name="key">The key that identifies the source of <paramref name="objectToValidate" />.</param>
		/// <param name="validationResults">The validation results to which the outcome of the validation should be stored.</param>
		protected override void DoValidate(IEnumerable objectToValidate, object currentTarget, string key, ValidationResults validationResults)
		{
			// ignore null collections
			if (objectToValidate != null)
			{
				// iterate over each non-null item in the collection
				foreach (object item in objectToValidate)
				{
					// only validate non-null items
					if (item != null)
					{
						// Every item failure goes into the same results object, so one bad item
						// does not stop checking of the rest.
						itemValidator.Validate(item, validationResults);
					}
				}
			}
		}

		/// <summary>
		/// Returns the default message template that is used when logging results, in case a custom message has not been supplied.
		/// </summary>
		/// <value>
		/// The default log message.
		/// </value>
		protected override string DefaultMessageTemplate
		{
			// No collection-level message exists because failures come only from the item
			// validator.
			get { return null; }
		}
	}
}
