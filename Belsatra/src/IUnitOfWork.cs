/*
 * Contract for adding, deleting and querying entities by type or by ObjectKey, with pending
 * changes then saved or cleared.
 */
namespace Belsatra
{
	using System.Linq;
	using Telerik.OpenAccess;

	public interface IUnitOfWork
	{
		void Add(object entity);
		void ClearChanges();
		void Delete(object entity);
		IQueryable<T> GetAll<T>();
		T GetObjectByKey<T>(ObjectKey key);
		void SaveChanges();
	}
}
