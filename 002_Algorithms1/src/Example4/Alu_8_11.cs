namespace Algorithms1.Example4 {

/// <summary>
/// Вычислитель 8_11 
/// </summary>
public class Alu_8_11 {

  /// <summary>
  /// Состояние 7
  /// </summary>
  public  Processor7 State7 {get;set;}

  /// <summary>
  /// Состояние 8
  /// </summary>
  public  Processor8 State8 {get;set;}

  /// <summary>
  /// Состояние 11
  /// </summary>
  public  Processor11 State11 {get;set;}

  // Для сигнализации об изменении
  System.Threading.Thread process;
  public volatile bool Changed;

  /// Время такта
  public int ClockCycle = Processor.ClockCycle;
	
	
  /// <summary>
  /// Инициализировать
  /// </summary>
  public Alu_8_11() {
    // Запускаем последовательность вычислений
    process = new System.Threading.Thread(Process); 
    process.Start();
  }

/// <summary>
/// Процесс
/// </summary>
public void Process() {

  while (true) {
    System.Threading.Thread.Sleep(10000 - ClockCycle);
    // This runs only after an input raised Changed. The flag is cleared first, so a raise during
    // the computation is handled on the next cycle.
    if (Changed) {
      Changed= false;
      // The sum is null if either Value is null. State8 and State11 raise Changed only when the
      // other side is non-null.
      State7.Value= State8.Value+State11.Value;
    }
  }
}
}
}
