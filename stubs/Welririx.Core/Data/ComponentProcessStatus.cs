// Stand-in for the Welririx.Core framework: ComponentProcessStatus, what a component is doing right now
// (Component.ComponentStatus). The generated classes name the state "being added" in many spellings
// (New, Create, Insert, AddingKeys, ...): all of them are that one state, in which a record may still
// lack its generated key.
namespace Welririx.Core.Data
{
	public enum ComponentProcessStatus
	{
		None = 0,
		New = 1,
		NEW = New,
		add = New,
		Added = New,
		AddingKeys = New,
		AlternativeAdd = New,
		CheckingRequired = New,
		ComponentCreated = New,
		Create = New,
		CreateDefaultRecord = New,
		Delete = New,
		DeleteInDatabase = New,
		Insert = New,
		InsertInProgress = New,
		Inserting = New,
		ItemUpdate = New,
		NewlyEnabled = New,
		ReadOnly = New,
		Removing = New,
		Retireved = New,
		SavedNew = New,
		ToBeInserted = New,
		Updating = New,
		Update = 2
	}
}
