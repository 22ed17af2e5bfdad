/*
 * Records four strings on an assembly, at most once, and returns each one through its own
 * read-only property exactly as given, including null. The constructor does no checking or
 * parsing, so Days is held as text.
 */
using System; 

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
public sealed class AssemblyMetadataAttribute : Attribute
{
	private string project;
	private string target;
	private string days;
	private string mfgpath;
	
	public AssemblyMetadataAttribute(string prj, string target, string days, string mfgpath)
	{
		this.project = prj;
		this.target = target;
		this.days = days;
		this.mfgpath = mfgpath;		
	}

	public   string Project {
		get {
			return this.project;
		}
	}

	public   string Target {
		get {
			return this.target;
		}
	}

	public string Days {
		get {
			return this.days;
		}
	}

	public string Mfgpath {
		get {
			return this.mfgpath;
		}
	}
}
