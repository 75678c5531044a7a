namespace RalveLia.Data.Cattle
{
	/// <summary>
	/// Implemented by a UI list that receives animal add, edit and delete notices. These can arrive
	/// on a worker thread, so the implementer exposes the control's thread-marshalling members.
	/// </summary>
	public interface IAnimalListing
	{
		/// <summary>
		/// Called after an animal is added; the listing should insert it into its display.
		/// </summary>
		void AnimalAdded(Animal animal);

		void AnimalEdited(Animal animal);

		void AnimalDeleted(Animal animal);

		/// <summary>
		/// Callers check this before touching the control, and marshal the call through Invoke or
		/// BeginInvoke when it is true.
		/// </summary>
		bool InvokeRequired { get; }

		/// <summary>
		/// Runs the delegate synchronously on the control's thread and returns its result.
		/// </summary>
		object Invoke(System.Delegate method, params object[] args);

		//
		// Summary:
		//     Executes the specified delegate asynchronously with the specified arguments, on
		//     the thread that the control's underlying handle was created on.
		//
		// Parameters:
		//   method:
		//     A delegate to a method that takes parameters of the same number and type that
		//     are contained in the args parameter.
		//
		//   args:
		//     An array of objects to pass as arguments to the specified method. This can be
		//     null if no arguments are needed.
		//
		// Returns:
		//     An System.IAsyncResult that represents the result of the System.Windows.Forms.Control.BeginInvoke(System.Delegate,System.Object[])
		//     operation.
		//
		// Exceptions:
		//   T:System.ObjectDisposedException:
		//     The control this method is called on is disposed.
		System.IAsyncResult BeginInvoke(System.Delegate method, params object[] args);
	}
}
