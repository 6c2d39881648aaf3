/*
 * Tests the trigger message types of the EVROLIN bus assembly. Reflection checks that every
 * two-argument localization attribute on a type or public field resolves to its SL_Triggers
 * resource text. The delegated owner and responsible change trees are filtered by project type,
 * and a NotificationMessage is rendered with ToString.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Output;
using EVROLIN.Bus.Messages.Triggers.Projects;
using EVROLIN.Bus.Messages.Triggers.Resources;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The trigger messages of 004: their localized descriptions, the delegated change trees and
    /// the notification summary.
    /// </summary>
    public class MessagesTests
    {
        [Fact]
        public void EveryMessageAndEnumDescriptionIsItsTextFromSLTriggers()
        {
            // Counting the checked attributes makes the test fail if attributes are added or
            // removed without updating the total.
            var walked = 0;
            // Walks every type and each of its public fields, with the type itself first; only
            // attributes built with two constructor arguments are checked, the resource class and
            // then the key.
            foreach (var type in typeof(NotificationMessage).Assembly.GetTypes())
                foreach (var member in type.GetFields().Prepend<MemberInfo>(type))
                    foreach (var data in member.GetCustomAttributesData().Where(a => a.ConstructorArguments.Count == 2))
                    {
                        Assert.Equal(typeof(SL_Triggers), data.ConstructorArguments[0].Value);
                        // The attribute instance is created to read the text it resolved; any
                        // other attribute kind yields null and fails the empty check.
                        var text = member.GetCustomAttribute(data.AttributeType) switch
                        {
                            EnumNameAttribute name => name.Name,
                            EnumTypeAttribute enumType => enumType.Description,
                            TriggerMessageAttribute message => message.Description,
                            _ => null
                        };
                        Assert.False(string.IsNullOrEmpty(text), data.ConstructorArguments[1].Value + " is empty");
                        // GetString uses the current UI culture, the same lookup the attribute's
                        // text must match.
                        Assert.Equal(SL_Triggers.ResourceManager.GetString((string)data.ConstructorArguments[1].Value), text);
                        walked++;
                    }
            Assert.Equal(284, walked);
        }

        [Fact]
        public void DelegatedChangesKeepParentAndChildrenOfGivenProjectTypes()
        {
            // Fresh ids keep the two project types apart.
            Guid typeA = Guid.NewGuid(), typeB = Guid.NewGuid();
            var ownerOfA = new ProjectDelegatedOwnerChangedMessage { ProjectTypeId = typeA };
            var ownerOfB = new ProjectDelegatedOwnerChangedMessage { ProjectTypeId = typeB };
            var owner = new ProjectDelegatedOwnerChangedMessage
            {
                ProjectTypeId = typeA, NewOwnerId = Guid.NewGuid(),
                ChildProjectsDelegatedOwnerChangedMessages = new List<ProjectDelegatedOwnerChangedMessage> { ownerOfB, ownerOfA }
            };
            // Filtering by type A returns the parent followed by its type-A child; the type-B
            // child is dropped.
            Assert.Equal(new[] { owner, ownerOfA }, owner.GetDelegatedOwnerChangedMessages(new HashSet<Guid> { typeA }, true));

            // No child of the given type: only the parent is left.
            var responsible = new ProjectDelegatedResponsibleChangedMessage
            {
                ProjectTypeId = typeA, OldResponsibleId = Guid.NewGuid(),
                ChildProjectsDelegatedResponsibleChangedMessages = new List<ProjectDelegatedResponsibleChangedMessage> { new ProjectDelegatedResponsibleChangedMessage { ProjectTypeId = typeB } }
            };
            Assert.Equal(new[] { responsible }, responsible.GetDelegatedResponsibleChangedMessages(new HashSet<Guid> { typeA }, true));
        }

        [Fact]
        public void NotificationSummaryIsOneLine()
        {
            // Invariant culture fixes the creation date to MM/dd/yyyy HH:mm:ss in the expected
            // text.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var message = new NotificationMessage
            {
                MessageId = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), Text = "Проект закрыт",
                Type = MessageType.Important, CreationDate = new DateTime(2024, 5, 1, 10, 30, 0), PersonIds = new[] { Guid.NewGuid() }
            };
            // ToString prints the full type name and quotes the id, text, type and creation date;
            // PersonIds is not part of it, so the random id there cannot change the result.
            Assert.Equal("EVROLIN.Bus.Messages.Triggers.Output.NotificationMessage: MessageId='0f8fad5b-d9cb-469f-a165-70867728950e', "
                + "Text='Проект закрыт', Type='Important', CreationDate='05/01/2024 10:30:00'", message.ToString());
        }
    }
}
