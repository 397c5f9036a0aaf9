/*
 * Contract giving an entity a Database reference, a modified flag, and validation checks.
 */
namespace Belsatra
{
	public interface IExtend
	{
		Belsatra.Model.Database Database { set; get; }
		bool IsModified { set; get; }
		bool Validate();
		bool ValidateUpdate();
		bool ValidateInsert();
	}
}
