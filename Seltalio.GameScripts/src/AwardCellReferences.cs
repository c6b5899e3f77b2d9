/*
 * Plain holder of three helper references, with no logic of its own.
 */
using UnityEngine;

public class AwardCellReferences
{
	public AwardCellHelper awardCellHelper;
	public AwardFinishedCellHelper awardFinishedCellHelper;
	public ListTitleComponentHelper awarsTitleHelper;
}
