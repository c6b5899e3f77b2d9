// Stand-in for Unity Test Tools (UnityTest), the test framework that the game's comparers and
// test components plug into. A comparer compares a value with its constant through
// Compare(T1, T2); the runner's and components' contracts hold only the members that are called.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityTest
{
	public abstract class ActionBase : UnityEngine.Object
	{
		public GameObject go;
		public string thisPropertyPath = "";

		protected abstract bool Compare(object objVal);

		public virtual Type[] GetAccepatbleTypesForA()
		{
			return null;
		}

		public virtual Type GetParameterType()
		{
			return typeof(object);
		}

		protected virtual bool UseCache
		{
			get { return false; }
		}

		/// <summary>
		/// Host side: the runner hands over the value that it read and gets the verdict.
		/// </summary>
		public bool Execute(object objVal)
		{
			return Compare(objVal);
		}
	}

	public abstract class ComparerBase : ActionBase
	{
		public enum CompareToType
		{
			CompareToObject,
			CompareToConstantValue,
			CompareToNull
		}

		public CompareToType compareToType = CompareToType.CompareToObject;
		public GameObject other;
		public string otherPropertyPath = "";
	}

	public abstract class ComparerBaseGeneric<T1, T2> : ComparerBase
	{
		public T2 constantValueGeneric;

		protected abstract bool Compare(T1 a, T2 b);

		protected override bool Compare(object a)
		{
			return Compare((T1)a, constantValueGeneric);
		}
	}

	public class TestGroup
	{
	}

	public class TestResult
	{
	}

	public interface ITestComponent
	{
		void EnableTest(bool enable);

		GameObject gameObject { get; }

		string Name { get; }

		TestGroup GetTestGroup();

		bool IsExceptionExpected(string exception);

		bool IsExludedOnThisPlatform();

		bool IsIgnored();

		bool IsTestGroup();

		bool ShouldSucceedOnAssertions();

		bool ShouldSucceedOnException();
	}

	public interface IAssertionComponentConfigurator
	{
		object Component { get; }

		bool TimeCheckRepeat { set; }

		float TimeCheckRepeatFrequency { set; }

		float TimeCheckStartAfter { set; }

		bool UpdateCheckRepeat { set; }

		int UpdateCheckRepeatFrequency { set; }

		int UpdateCheckStartOnFrame { set; }
	}
}

namespace UnityTest.IntegrationTestRunner
{
	public interface ITestRunnerCallback
	{
		void TestStarted(TestResult test);

		void TestFinished(TestResult test);

		void AllScenesFinished();

		void RunFinished(List<TestResult> testResults);

		void TestRunInterrupted(List<ITestComponent> testsNotRun);
	}
}
