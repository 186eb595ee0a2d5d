/*
 * Declares two testing components: one raises a plain event to look at an answer, the other a
 * plain event for marking.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Mark
{
    using System;

    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    using ETestPlatform.Biz.Model.Paper.Response;
    using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;

    public interface ITestingPageAnswerView : ITestingComponent
    {
        event EventHandler LookingAnswer;
    }

    public interface ITestingPageMarkView : ITestingComponent
    {
        event EventHandler Marking;
    }
}
