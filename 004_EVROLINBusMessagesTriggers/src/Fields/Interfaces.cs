namespace EVROLIN.Bus.Messages.Triggers.Fields.Interfaces
{
	// The field messages import this namespace; nothing in it is used, so it stays empty.
}
