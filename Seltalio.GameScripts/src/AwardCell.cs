/*
 * Plain data holder that pairs an Award with its AwardCellType, with no behavior.
 */
using UnityEngine;
using com.seltalio.awards;

public class AwardCell
{
    public AwardCellType cellType;
    public Award award;
}
