using System;

namespace Brabenia.Domain.Common.Storages
{
 /// <summary>
 /// Constains RandomUtilities Funcionalities
 /// </summary>
 public sealed class RandomUtilities
 {
  #region Instance
  /// <summary>
  /// One shared instance so successive calls do not reseed; System.Random is not thread-safe, so
  /// concurrent callers share its state.
  /// </summary>
  private static readonly Random _randomGenerator = new Random(GetRandomSeed());
  #endregion Instance

  #region Constructors
  private RandomUtilities()
  {
  }

  #endregion Constructors

  #region Methods
  /// <summary>
  /// Builds and returns a number representation of the here and now
  /// </summary>
  /// <returns>Representation of the here and now in integer form</returns>
  public static Int32 GetRandomSeed()
  {
   // Time of day to the millisecond as digits, at most 235959999, which fits in Int32.
   return Convert.ToInt32(DateTime.UtcNow.ToString("HHmmssfff"));
  }

  #endregion Methods

  #region Properties
  public static Random RandomGenerator { get { return RandomUtilities._randomGenerator; } }
  #endregion Instance
 }

 /// <summary>
 ///  Storage path with can generate directory name in sharing 
 /// </summary>
 public class StorageDir
 {
  private const string DEFAULT_SEPARATOR = "\\";

  /// <summary>
  /// Default folder count per level: names 00 to 99.
  /// </summary>
  private const int BASE_COUNT = 100;
  private int _pathLength = 0;
  private int _maxCount = 0;

  private string _separator;
  #region 构造方法

  public StorageDir()
  {
   this.MaxCount = BASE_COUNT;
   this.Separator = DEFAULT_SEPARATOR;
  }

  public StorageDir(int maxCount) : this()
  {
   this.MaxCount = maxCount;
  }

  /// <summary>
  /// A null separator becomes empty, so levels are concatenated without a delimiter.
  /// </summary>
  public StorageDir(string separator, int? maxCount = null) : this()
  {
   this.MaxCount = maxCount ?? BASE_COUNT;
   this.Separator = separator ?? string.Empty;
  }

  #endregion

  #region 属性
  /// <summary>
  /// The Max Folder Quantity, and It Can't Be Less Than 10.
  /// </summary>
  public int MaxCount
  {
   get { return _maxCount; }
   set
   {
    if (value < 10)
    {
     throw new ArgumentException("The MaxCount can't be less than 10.");
    }
    _maxCount = value;
    // Pad width is digits minus one. Example: 100 gives width 2, values 0 to 99 as "00" to "99";
    // 150 also gives 2, so 100 to 149 appear with three digits.
    this.PathLength = (_maxCount.ToString()).Length - 1;
   }
  }
  private static readonly StorageDir _instance = new StorageDir();

  public static StorageDir Instance
  {
   get { return _instance; }
  }

  /// <summary>
  /// The Delimiter Of The Folder
  /// </summary>
  public string Separator
  {
   get { return _separator; }
   set { _separator = value ?? string.Empty; }
  }

  public int PathLength
  {
   get { return _pathLength; }
   set { _pathLength = value; }
  }

  #endregion

  #region 功能函数

  /// <summary>
  /// The Dir Name
  /// </summary>
  public string GetDir()
  {
   string value = null;
   Random random = RandomUtilities.RandomGenerator;
   // Next excludes the upper bound, so values range 0 to MaxCount-1.
   lock (random)
   {
    value = random.Next(this.MaxCount).ToString().PadLeft(PathLength, '0');
   }
   return value;
  }

  /// <summary>
  /// Get the dir of the sharding stored.
  /// </summary>
  public string GetShardingDir(int shardingCount)
  {
   var result = new System.Text.StringBuilder();
   for (int i = 0; i < shardingCount; i++)
   {
    if (i == shardingCount - 1)
    {
     result.Append(GetDir());
    }
    else
    {
     result.AppendFormat("{0}{1}", GetDir(), _separator);
    }
   }
   return result.ToString();
  }

  /// <summary>
  /// Get the dir of the sharding stored and only have two level.
  /// </summary>
  public string GetShardingDir()
  {
   return GetShardingDir(2);
  }
  #endregion
 }
}
